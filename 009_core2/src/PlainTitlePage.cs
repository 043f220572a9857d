/*
 * Authentication screen for VpoContractSigningPage that shows a translated string-table title and
 * an empty instruction. ContractSignaturePage passes a new instance each time it opens a document
 * for signing.
 */
using System;

using jn = Java.Lang.Object;
using sysIO = System.IO;
using ju = Java.Util;
using core2;
using Android.Support.V4.App;
using Android.OS;
using android = Android;
using ajt = Android.Support.V4.App;
using ajj = Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Text;
using Android.Animation;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Content;
using Android.Runtime;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using static Android.Support.V7.Widget.RecyclerView;
using Android.Net;
using ID = core2.ID;

internal class PlainTitlePage : AuthenticationScreen<VpoContractSigningPage>, IScreenContent, ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
    public override string GetInstruction() { return string.Empty; }
    public override string GetTitle() { return TranslationExtensions.Translate(StringTable.GetString(124366), Dict.Main); }

    /// <summary>
    /// Loads no data of its own.
    /// </summary>
    protected override void ManageData() { }

    /// <summary>
    /// Adds nothing to the base view setup; the base runs unchanged.
    /// </summary>
    protected override void ManageView()
    {
        base.ManageView();
    }
}
