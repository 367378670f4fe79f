// Stand-in for the Facebook SDK for Unity (Facebook.Unity) and its sample base: nobody can sign
// in to Facebook here, so each call answers with an error that says so; nothing is sent.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
    }

    public interface IAppLinkResult : IResult
    {
    }

    public interface IAccessTokenRefreshResult : IResult
    {
    }

    public interface IPayResult : IResult
    {
    }

    public static class AppEventParameterName
    {
        public const string Description = "fb_description";
    }

    public static class Constants
    {
        public static bool IsMobile
        {
            get { return false; }
        }
    }

    public static class FB
    {
        /// <summary>
        /// App events logged so far, by name.
        /// </summary>
        public static readonly List<string> LoggedEvents = new List<string>();

        public static string AppId
        {
            // A fixed id here; the SDK gives the app's configured one.
            get { return "0"; }
        }

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
        {
            // Only the name is kept and nothing is sent; the SDK sends the event with its value
            // and parameters.
            LoggedEvents.Add(logEvent);
        }

        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            callback(new Result("GetAppLink"));
        }

        internal static void Reset()
        {
            LoggedEvents.Clear();
            Example.LogView.Lines.Clear();
        }

        public static class Mobile
        {
            public static void RefreshCurrentAccessToken(FacebookDelegate<IAccessTokenRefreshResult> callback = null)
            {
                callback?.Invoke(new Result("RefreshCurrentAccessToken"));
            }

            public static void FetchDeferredAppLinkData(FacebookDelegate<IAppLinkResult> callback = null)
            {
                callback?.Invoke(new Result("FetchDeferredAppLinkData"));
            }
        }

        public static class Canvas
        {
            public static void Pay(string product, string action = "purchaseitem", int quantity = 1, int? quantityMin = null,
                int? quantityMax = null, string requestId = null, string pricepointId = null, string testCurrency = null,
                FacebookDelegate<IPayResult> callback = null)
            {
                callback?.Invoke(new Result("Pay " + quantity + " x '" + product + "'"));
            }
        }

        class Result : IAppLinkResult, IAccessTokenRefreshResult, IPayResult
        {
            public Result(string call)
            {
                // Every call fails here, where the SDK would reach Facebook.
                Error = call + ": nobody is logged in to Facebook here";
            }

            public string Error { get; }

            public string RawResult
            {
                get { return ""; }
            }
        }
    }
}

namespace Facebook.Unity.Example
{
    /// <summary>
    /// The SDK's sample menu base: draws the menu's buttons, then its status.
    /// </summary>
    public abstract class MenuBase : MonoBehaviour
    {
        protected string Status { get; set; } = "Ready";

        protected abstract void GetGui();

        void OnGUI()
        {
            GetGui();
            GUILayout.Label("Status: " + Status);
        }

        protected bool Button(string label)
        {
            return GUILayout.Button(label);
        }

        protected void LabelAndTextField(string label, ref string text)
        {
            GUILayout.Label(label);
            text = GUILayout.TextField(text);
        }

        protected void HandleResult(IResult result)
        {
            Status = string.IsNullOrEmpty(result.Error) ? result.RawResult : result.Error;
            LogView.AddLog(Status);
        }
    }

    public static class LogView
    {
        public static readonly List<string> Lines = new List<string>();

        public static void AddLog(string log)
        {
            Lines.Add(log);
            Debug.Log(log);
        }
    }
}
