/*
 * Enumerates the application's forms; the Basic_ and Dates_ prefixes group related tool entries.
 */
namespace CydaFen.Enums
{
    public enum ApplicationForms
    {
        /// <summary>
        /// The values are implicit and numbered from zero in order, so inserting or reordering
        /// entries shifts every later number.
        /// </summary>
        Basic_RenamePhotos,
        Basic_AutoRotation,
        Basic_ExifGeoTagging,
        Basic_ConvertHeicPhotos,

        Dates_AddSubtractTime,
        Dates_ReplaceCompleteDate,
        Dates_CopyDates,
        Dates_CopyDatesFromNameFormat,
        Dates_AutoCollectionAdjustment,

        Information_About,
        Duplicate_Files,
        Settings,
        WelcomeSpot
    }
}
