/// <summary>
/// Action codes under which a screen blocks while an operation on a standing order runs.
/// </summary>
internal static class OperationDialog
{
    public const int CANCELLATION = 1;
    public const int INSTALLMENT_PAYMENT = 2;
}
