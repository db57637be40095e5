namespace priraria
{
    /// <summary>
    /// The button sets, icons, default buttons and options that FarsiMessagbox.Show passes on to
    /// FrmMessage.
    /// </summary>
    public enum FMessageBoxButtons
    {
        AbortRetryIgnore,
        Ok,
        OkCancel,
        RetryCancel,
        YesNo,
        YesNoCancel
    }

    public enum FMessageBoxIcon
    {
        None,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Stop,
        Warning
    }

    public enum FMessageBoxDefaultButton
    {
        Button1,
        Button2,
        Button3
    }

    public enum FMessageBoxOptions
    {
        LeftAlign,
        LtrReading
    }
}
