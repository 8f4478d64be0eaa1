/*
 * Event data holding the error message reported when initialization fails.
 */
using System;

namespace Alvilin {
    public class FailedToInitializeEventArgs : EventArgs {
        public string ErrorMessage { get; set; }
    }
}
