/*
 * Mail that also carries an integer Id and the related transaction.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;

internal sealed class TransactionMail : core2.Mail
{
    public System.Int32 Id;
    public core2.TransactionInformation Transaction;
    public TransactionMail()
    {
    }
}
