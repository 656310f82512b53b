// Stand-ins for what the engine loads scenes with and for the services it hands the game, which are
// not rebuilt here: the event system's pointer, analytics, the Android bridge and the store. Each
// reports what it was asked as a line through Host.Say.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Host.LoadAsync(sceneName, 1); }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();
        // The pointer is over the UI during the frame of a host's press.
        public bool IsPointerOverGameObject() { return Host.pressing; }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            List<string> values = new List<string>();
            foreach (KeyValuePair<string, object> pair in eventData) values.Add(pair.Key + "=" + pair.Value);
            Host.Say("analytics " + customEventName + " " + string.Join(" ", values));
        }
    }
}

namespace UnityEngine
{
    // The Android bridge: an intent keeps what its setters are given, and starting an activity
    // reports the intent's action, data and package.
    public class AndroidJavaObject
    {
        internal readonly string className;
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args) { this.className = className; }

        public T Call<T>(string methodName, params object[] args)
        {
            if (methodName.StartsWith("set")) values[methodName.Substring(3).ToLower()] = args[0];
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            if (methodName == "startActivity" && args[0] is AndroidJavaObject intent)
                Host.Say("activity started: action=" + intent.Value("action") + " data=" + intent.Value("data") + " package=" + intent.Value("package"));
        }

        string Value(string key) { return values.TryGetValue(key, out object v) ? v.ToString() : ""; }

        public override string ToString() { return values.TryGetValue("uri", out object uri) ? (string)uri : className; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        public T GetStatic<T>(string fieldName)
        {
            object value = fieldName == "ACTION_VIEW" ? "android.intent.action.VIEW" : new AndroidJavaObject(fieldName);
            return (T)value;
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            AndroidJavaObject result = new AndroidJavaObject(className);
            result.values["uri"] = args[0];
            return (T)(object)result;
        }
    }
}

namespace UnityEngine.Purchasing
{
    public class Product
    {
        public readonly string id;
        public Product(string id) { this.id = id; }
    }

    public enum PurchaseFailureReason { PaymentDeclined }

    // A store button: it asks the store for its product, and this store answers unpaid. Only a
    // test's own call of onPurchaseComplete stands for a paid answer.
    public class IAPButton : MonoBehaviour
    {
        public string productId;
        public Action<Product> onPurchaseComplete;
        public Action<Product, PurchaseFailureReason> onPurchaseFailed;

        public void PurchaseProduct()
        {
            Host.Say("store: " + productId + " not paid");
            onPurchaseFailed?.Invoke(new Product(productId), PurchaseFailureReason.PaymentDeclined);
        }
    }
}
