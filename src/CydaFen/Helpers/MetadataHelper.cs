namespace CydaFen.Helpers
{
    public class MetadataHelper
    {
    }
}
