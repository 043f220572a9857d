using System;

namespace SelviLia.Ci.Mob.Authentication.Oidc.Events
{
    /// <summary>
    /// Event arguments called when a javascript event has occured.
    /// </summary>
    [System.Obsolete]
    public class JavascriptEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the javascript call that must be executed.
        /// </summary>
        public string Javascript { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="JavascriptEventArgs"/> class.
        /// </summary>
        /// <param name="javascript">Javascript event.</param>
        public JavascriptEventArgs(string javascript)
        {
            // Stored as given, so a null or empty script reaches handlers unchanged; this class
            // never runs it, it only carries it.
            Javascript = javascript;
        }
    }
}
