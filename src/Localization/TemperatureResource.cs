namespace Zalvotia.Ics.Temperature.Localization
{
    /// <summary>
    /// The module's localization resource. Its texts are in TemperatureResource.resx beside it.
    /// </summary>
    public class TemperatureResource
    {

    }
}
