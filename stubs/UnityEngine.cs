// Stands in for the Unity engine and the Android Java runtime under it: only what the scripts call.
// A Java class named by string is the class of the same simple name in UnityEngine.Java.
using System;

namespace UnityEngine {
    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application {
        public static RuntimePlatform platform;
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }

    public class MonoBehaviour { }

    public delegate void AndroidJavaRunnable();

    public class AndroidJavaProxy {
        public AndroidJavaProxy(string javaInterface) { }

        /// <summary>
        /// Java calls back by name: runs this proxy's C# method of that name.
        /// </summary>
        public void Invoke(string methodName, params object[] args) {
            GetType().GetMethod(methodName).Invoke(this, args);
        }
    }

    public class AndroidJavaClass {
        internal Type type;

        public AndroidJavaClass(string className) {
            type = Type.GetType("UnityEngine.Java." + className.Substring(className.LastIndexOf('.') + 1));
        }

        public T GetStatic<T>(string fieldName) {
            return (T)type.GetField(fieldName).GetValue(null);
        }

        public void CallStatic(string methodName, params object[] args) {
            type.GetMethod(methodName).Invoke(null, args);
        }
    }

    public class AndroidJavaObject {
        object instance;

        public AndroidJavaObject(string className, params object[] args) {
            instance = Activator.CreateInstance(new AndroidJavaClass(className).type, args);
        }

        public void Call(string methodName, params object[] args) {
            instance.GetType().GetMethod(methodName).Invoke(instance, args);
        }
    }
}

namespace UnityEngine.Java {
    class UnityPlayer {
        public static AndroidJavaObject currentActivity = new AndroidJavaObject("Activity");
    }

    class Activity {
        public void runOnUiThread(AndroidJavaRunnable runnable) {
            runnable();
        }
    }

    class Runable {
        public static void run(AndroidJavaObject activity) {
            Debug.Log("Plugin ran.");
        }
    }

    /// <summary>
    /// Stands in for the native SDK: reports back through the listener proxy, by name.
    /// </summary>
    class AlvilinSDKWrapper {
        AndroidJavaProxy listener;

        public AlvilinSDKWrapper(AndroidJavaProxy listener) {
            this.listener = listener;
        }

        public void initializeWithApiKey(string apiKey) {
            if (string.IsNullOrEmpty(apiKey)) {
                listener.Invoke("failedToInitialize", "No API key.");
            } else {
                listener.Invoke("initialized");
            }
        }
    }
}
