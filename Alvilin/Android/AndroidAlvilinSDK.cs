/*
 * Connects the SDK to a Java wrapper on Android. The constructor builds the Java object and gives
 * it a proxy. The Java side reports results by calling that proxy, which forwards them to the
 * owning SDK's OnInitialized or OnFailedToInitialize.
 */
using UnityEngine;

namespace Alvilin.Android {
    internal class AndroidAlvilinListener : AndroidJavaProxy {

        const string INITIALIZATION_LISTENER_PATH = "com.tutelatechnologies.unitywrapper.InitializationListener";

        BaseAlvilinSDK sdk;

        internal AndroidAlvilinListener(BaseAlvilinSDK sdk) : base(INITIALIZATION_LISTENER_PATH) {
            this.sdk = sdk;
        }

        /// <summary>
        /// These lowercase names must match the Java interface's methods, because the proxy is
        /// called by method name.
        /// </summary>
        public void initialized() {
            sdk.OnInitialized();
        }

        public void failedToInitialize(string message) {
            sdk.OnFailedToInitialize(message);
        }
    }


    internal class AndroidAlvilinSDK : BaseAlvilinSDK {

        const string ALVILIN_SDK_WRAPPER_PATH = "com.tutelatechnologies.unitywrapper.AlvilinSDKWrapper";

        AndroidJavaObject sdk;

        public AndroidAlvilinSDK() {
            sdk = new AndroidJavaObject(ALVILIN_SDK_WRAPPER_PATH, new AndroidAlvilinListener(this));
        }

        public override void InitializeWithApiKey(string apiKey) {
            sdk.Call("initializeWithApiKey", apiKey);
        }
    }

}
