/*
 * On click, sets the status text, logs the achievement-unlocked app event with a description
 * parameter, and adds a log line naming the analytics page for this FB.AppId.
 */
namespace Facebook.Unity.Example
{
    using System.Collections.Generic;
    using UnityEngine;

    internal class AppEvents : MenuBase
    {
        protected override void GetGui()
        {
            // FB.LogAppEvent var placed inside_gui to show event fire onclick.
            if (this.Button("Log FB App Event"))
            {
                this.Status = "Logged FB.AppEvent";
                string logAppEventKey = "fb_mobile_achievement_unlocked";
                // Null sends the event without a numeric value to sum.
                float? logAppEventValueToSum = null;
                // The single parameter uses the SDK's standard description name.
                Dictionary<string, object> logAppEventParms = new Dictionary<string, object>
                {
                    { AppEventParameterName.Description, "Clicked 'Log AppEvent' button" }
                };
                FB.LogAppEvent(
                    logAppEventKey,
                    logAppEventValueToSum,
                    logAppEventParms);
                LogView.AddLog("You may see results showing up at https://www.facebook.com/analytics/" + FB.AppId);
            }
        }
    }
}
