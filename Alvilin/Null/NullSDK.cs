/*
 * An SDK whose initialization does nothing except write a log line.
 */
using UnityEngine;

namespace Alvilin.Null {
    internal class NullSDK : BaseAlvilinSDK {
        public override void InitializeWithApiKey(string apiKey) {
            Debug.Log("Initializing null sdk.");
        }
    }
}
