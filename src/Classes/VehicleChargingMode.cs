/*
 * Three charging modes in the same order as codes 0 to 2 in Translations.getChargingMode.
 */
namespace SolveTix.Classes
{
    public enum VehicleChargingMode
    {
        controller,
        standalone,
        authorisationController
    };
}
