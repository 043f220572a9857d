/*
 * Signature request page that always presents a new EmptyInstructionScreen and passes its other
 * arguments to the base constructor unchanged.
 */
using core2;

internal class DefaultSessionScreen : SignatureRequestPage
{
    private static IViewPresenter CreateView()
    {
        return new EmptyInstructionScreen();
    }

    public DefaultSessionScreen(ID pId, ToggleState pState, string pFirstText, string pSecondText, string pThirdText, bool pOption = false) : base(CreateView(), pId, pState, pFirstText, pSecondText, pThirdText, pOption)
    {
    }
}
