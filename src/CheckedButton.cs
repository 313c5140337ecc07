namespace ELVOLIN
{
    /// <summary>
    /// The plug-in's name for the host's push button that shows a checked state
    /// </summary>
    public class CheckedButton : Quasi97.ucGenericTestForm.CheckedButton
    {
    }
}
