/*
 * Declares list items that carry text or a document, and a screen that holds one message item.
 * When going home, the screen raises a refresh event unless it was built for activation, then
 * returns to the home screen.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using core2;
using Button = Android.Widget.Button;

internal class TitledTextElement : ListItem
{
	public string Text;
}

internal class DocumentElement : ListItem
{
	public OOBDocument Document;
}

internal class MessageScreen : ScreenBase3<IMessageView>, IScreen2, IScreen
{
    private bool isActivationFragment { get; }

	public OoMessageItem Message;

	public MessageScreen(bool isActivation, IViewPresenter presenter, OoMessageItem q) : base(presenter)
    {
        isActivationFragment = isActivation;
		Message = q;
    }

    public void GoHome()
    {
        // Activation screens skip the refresh event but still return home.
        if (!isActivationFragment)
            smobile.DispatchEvent(new RefreshedEvent());

        smobile.Navigator.ReturnToHome();
    }
        
    protected override void CreateNavigationEvent() { }
}
