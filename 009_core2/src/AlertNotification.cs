/*
 * Supplies the content of an alert banner. It has a fixed alert icon and no background image, a
 * title and description set by the caller, a translated OK label, and an action stored for the OK
 * button.
 */
using core2;
using System;

class AlertNotification : IBannerContent
{
    private string _title;
    private string _description;
    private Action _ok;

    public SImages Background
    {
        get
        {
            return SImages.Undefined;
        }
    }
    public SImages Icon
    {
        get
        {
            return SImages.AlertNotification;
        }
    }

    public string Title
    {
        get
        {
            return _title;
        }
        set
        {
            _title = value;
        }
    }

    public string Description
    {
        get
        {
            return _description;
        }
        set
        {
            _description = value;
        }
    }

    public string OkLabel
    {
        get
        {
            // The label is translated again on every read, and no value is cached.
            return TranslationExtensions.Translate("label_ok", Dict.Main);
        }
    }

    public Action OkCallback
    {
        get
        {
            return _ok;
        }
        set
        {
            _ok = value;
        }
    }
}
