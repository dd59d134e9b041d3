/*
 * Forms implementing this contract can switch language when given a language string.
 */
namespace CydaFen.Interfaces
{
    public interface IPhotoToolsForm
    {
        void ChangeLanguage(string lang);
    }
}
