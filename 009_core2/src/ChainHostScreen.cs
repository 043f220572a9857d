/// <summary>
/// Payment host screen whose presenter is PaymentAccountScreen when AppSettings.af is set, else
/// OrpeScreen, chosen statically to feed the base constructor; Exit stops the whole chain when
/// AppSettings.ac is set, otherwise pops one screen.
/// </summary>
internal sealed class ChainHostScreen : OrpePaymentBase
{
    private static IViewPresenter CreatePresenter()
    {
        if (core2.smobile.AppSettings.af)
        {
            return new PaymentAccountScreen();
        }
        return new OrpeScreen();
    }

    internal ChainHostScreen() : base(CreatePresenter())
    {
    }

    internal ChainHostScreen(core2.Orpe orpe, bool isEditMode) : base(CreatePresenter(), orpe, isEditMode)
    {
    }

    public override void Exit()
    {
        if (core2.smobile.AppSettings.ac)
        {
            core2.smobile.Navigator.StopChain(false, null);
            return;
        }
        core2.smobile.Navigator.Pop(false);
    }
}
