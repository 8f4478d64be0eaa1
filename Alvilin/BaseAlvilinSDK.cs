using System;
using Alvilin.Android;
using Alvilin.Null;
using UnityEngine;

namespace Alvilin {
    /// <summary>
    /// A platform's SDK: a game script gets it from Create and listens for the start-up result.
    /// </summary>
    public abstract class BaseAlvilinSDK {
        public event EventHandler Initialized;
        public event EventHandler<FailedToInitializeEventArgs> FailedToInitialize;

        /// <summary>
        /// The native SDK on Android, the null SDK elsewhere.
        /// </summary>
        public static BaseAlvilinSDK Create() {
            if (Application.platform == RuntimePlatform.Android) {
                return new AndroidAlvilinSDK();
            }
            return new NullSDK();
        }

        public abstract void InitializeWithApiKey(string apiKey);

        internal void OnInitialized() {
            Initialized?.Invoke(this, EventArgs.Empty);
        }

        internal void OnFailedToInitialize(string message) {
            FailedToInitialize?.Invoke(this, new FailedToInitializeEventArgs { ErrorMessage = message });
        }
    }
}
