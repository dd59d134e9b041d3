using CydaFen.Views.Basic;
using CydaFen.Views.Shared;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace CydaFen.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartOpensTheNamedScreenOrNone()
        {
            using (var screen = Program.CreateForm(new string[0]))
            {
                Assert.IsType<ConvertHeicPhotos>(screen);
            }
            using (var screen = Program.CreateForm(new[] { "Duplicate_Files" }))
            {
                Assert.IsType<DuplicateFiles>(screen);
            }
            Assert.Null(Program.CreateForm(new[] { "Settings" }));
        }

        [Fact]
        public void ChangeLanguageSwitchesTheTextsAndMessages()
        {
            var screen = (ConvertHeicPhotos)Program.CreateForm(new[] { "Basic_ConvertHeicPhotos", "es" });
            try
            {
                var button = Screens.Field<Button>(screen, "btnConvert");
                var images = Screens.Field<Label>(Screens.Field<FolderContentUserControl>(screen, "folderContentUserControl"), "lblImages");
                Assert.Equal(new[] { "Convertir fotos HEIC", "Convertir", "Imágenes:", "Carpeta no seleccionada" }, new[] { screen.Text, button.Text, images.Text, Message(screen) });

                screen.ChangeLanguage("en");

                Assert.Equal(new[] { "Convert HEIC photos", "Convert", "Images:", "Folder not selected" }, new[] { screen.Text, button.Text, images.Text, Message(screen) });
            }
            finally
            {
                screen.ChangeLanguage("en");
                screen.Dispose();
            }
        }

        private static string Message(ConvertHeicPhotos screen)
        {
            return screen.LocalResourceManager.GetString("ConvertHeicPhotos_btnConvert_Click_FolderNotSelected_Title", CultureInfo.CurrentCulture);
        }
    }
}
