/*
 * Two redirection payloads: one carries a bank name and a direct-access flag, the other carries a
 * latitude and a longitude.
 */
using core2;

internal class BankRedirectionBundle : RedirectionBundle
{
    public bool IsDirectAccess;
    public string BankName;
}

internal class CoordinatesRedirectionBundle : RedirectionBundle
{
    public double Latitude;
    public double Longitude;
}
