namespace DTMFMT4xxFMT2xxHART.Ui
{
    /// <summary>
    /// Parameterless delegate for invoking work on a dispatcher.
    /// </summary>
    internal delegate void InvokeDelegate();
}
