/*
 * Presents a risk questionnaire step as an animated screen whose button and menu action both call
 * the page's RedirectToAction. It also has an optional disclaimer label and toggles the action
 * loader when action 10 is blocked and unblocked. PrepareView must run first, since it fills the
 * animation and disclaimer fields that the other methods use.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.App;
using Android.Runtime;

using core2;
using Android.Support.V7.App;


using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Com.Airbnb.Lottie;
using Android.Support.Design.Widget;
using Task = System.Threading.Tasks.Task;
using Exception = System.Exception;
using Encoding = System.Text.Encoding;

using String = System.String;
using Object = Java.Lang.Object;

internal class LottieActionScreen : SequentialPage<RiskQuestionnaireStep>, IDisclaimerPresenter, FeatureModel, IViewPresenter
{
  private LottieAnimationView animationView;

  private TextView disclaimerLabel;

  protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
  {
    this.ScreenView = inflater.Inflate(Resource.Layout.lottie_action_screen, container, false);
    this.animationView = this.ScreenView.FindViewById<LottieAnimationView>(Resource.Id.animation_view);
    this.disclaimerLabel = this.ScreenView.FindViewById<TextView>(Resource.Id.disclaimer_label);
    this.ScreenView.FindViewById(Resource.Id.action_button).Click += this.OnActionClicked;
    // The animation starts as soon as the view is built.
    this.animationView.PlayAnimation();
  }

  protected override void ManageData()
  {
  }

  /// <summary>
  /// The impacts are listed one a line.
  /// </summary>
  public void PresentDisclaimer(string[] impacts)
  {
    // For example, {"A", "B"} shows A and B on two lines. An empty array leaves the label empty
    // but still makes it visible.
    this.disclaimerLabel.Text = string.Join(Environment.NewLine, impacts);
    this.disclaimerLabel.Visibility = ViewStates.Visible;
  }

  public void HideDisclaimer()
  {
    // Gone, not Invisible, so the label frees its space in the layout.
    this.disclaimerLabel.Visibility = ViewStates.Gone;
  }

  public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
  {
    // Item 0 is stored as the action item before the base runs, so the menu must already hold at
    // least one item here.
    this.ActionMenuItem = menu.GetItem(0);
    base.OnCreateOptionsMenu(menu, inflater);
  }

  protected override void ActionButtonWasPressed() => this.Page.RedirectToAction();

  public override void BlockForAction(int pAction)
  {
    base.BlockForAction(pAction);
    if (pAction != 10)
      return;
    this.ToggleActionLoader(true, false, false);
  }

  public override void UnblockForAction(int pAction, bool pSuccess)
  {
    base.UnblockForAction(pAction, pSuccess);
    if (pAction != 10)
      return;
    this.ToggleActionLoader(false, true, false);
  }

  private void OnActionClicked(object sender, EventArgs e) => this.Page.RedirectToAction();
}
