/*
 * Carries the script text that InvokeJavascript passes to CallJavascript handlers.
 */
using System;
namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Events
{
    public class JavascriptEventArgs : EventArgs
    {
        public JavascriptEventArgs(string javascript)
        {
            Javascript = javascript;
        }

        public string Javascript { get; set; }
    }
}
