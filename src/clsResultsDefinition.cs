namespace ELVOLIN
{
    /// <summary>
    /// Definition of the results of a dual plot test (iDualPlotTest.ResultDefs)
    /// </summary>
    public class clsResultsDefinition
    {
    }
}
