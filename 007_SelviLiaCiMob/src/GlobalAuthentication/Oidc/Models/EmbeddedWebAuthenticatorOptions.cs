/*
 * Holds the current page, a modal web view page and the callback URL.
 */
using System;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Models
{
    public class EmbeddedWebAuthenticatorOptions
	{
		public Page CurrentPage { get; set; }
		public Page ModalWebviewPage { get; set; }
		public Uri CallbackUrl { get; set; }
    }
}
