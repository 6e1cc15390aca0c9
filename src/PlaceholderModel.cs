/*
 * Declares an empty class with no members in the model namespace.
 */
namespace EM.BrimeNex.TrialPeriod.Model
{
    public class PlaceholderModel
    {
    }
}
