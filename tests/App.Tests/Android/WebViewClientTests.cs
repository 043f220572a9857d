using System.Collections.Generic;
using core2;
using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.AndroidLayer
{
    /// <summary>
    /// What the app's web view client does with a page load: hooks first, then the web view's own
    /// loading state.
    /// </summary>
    public class WebViewClientTests
    {
        sealed class CallbackHandler : WebViewHandler
        {
            public readonly List<string> Handled = new List<string>();

            public CallbackHandler() : base(null)
            {
                Hooks.Add(new WebViewHook
                {
                    ConditionFilter = hook => hook == WebViewHooksEnum.Before,
                    UrlFilter = url => url.Contains("/callback"),
                    Callback = (view, url) => Handled.Add(url)
                });
            }
        }

        [Fact]
        public void AUrlAHookTakesBeforeLoadingStaysWithTheHandler()
        {
            var handler = new CallbackHandler();
            var client = new SmobileWebViewClient(new SmobileWebView(new Android.App.Activity(), null), handler);

            Assert.True(client.ShouldOverrideUrlLoading(null, "https://bank.example/callback?id=1"));
            Assert.False(client.ShouldOverrideUrlLoading(null, "https://bank.example/page"));
            Assert.Equal(new[] { "https://bank.example/callback?id=1" }, handler.Handled);
        }

        [Fact]
        public void OnlyTheStartedPageReportsHttpErrors()
        {
            var webView = new SmobileWebView(new Android.App.Activity(), null);
            var client = new SmobileWebViewClient(webView, new CallbackHandler());
            var errors = new List<WebViewError>();
            webView.Error += (sender, error) => errors.Add(error);

            client.OnPageStarted(webView, "https://bank.example/login", null);
            webView.OnHttpError("https://bank.example/logo.png", 404);
            webView.OnHttpError("https://bank.example/login", 500);
            client.OnPageFinished(webView, "https://bank.example/login");
            webView.OnHttpError("https://bank.example/login", 500);

            Assert.Equal(WebViewError.Http, Assert.Single(errors));
        }
    }
}
