namespace SelviLia.Ci.Mob.GlobalAuthentication.Enumerations
{
    public enum ScanQrCodeResults
    {
        QrCodeProcessed,
        Cancelled,
        PermissionDenied,
        NoConnectivity,
        InvalidQrCode
    }
}
