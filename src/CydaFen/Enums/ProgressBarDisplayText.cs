/*
 * Chooses whether a progress bar shows a percentage or custom text.
 */
namespace CydaFen.Enums
{
    public enum ProgressBarDisplayText
    {
        Percentage,
        CustomText
    }
}
