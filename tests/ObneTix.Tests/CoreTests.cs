/*
 * Tests the shared form helpers of CaresoftDevelopment, which pick one language half of each
 * caption and lock or unlock inputs by mode, and the System_Users lookups by name and by ID. The
 * language comes from a registry value that the first test changes and then restores to PT in
 * finally, so later tests still see Portuguese captions.
 */
using System.Windows.Forms;
using CaresoftDevelopment2010;
using CliBase;
using Xunit;

namespace ObneTix.Tests
{
    public class CoreTests
    {
        [Fact]
        public void DisplayLanguageShowsOneHalfOfEveryCaption()
        {
            var cd = new CaresoftDevelopment();
            try
            {
                // Captions are written as "PT@@EN". PT keeps the first half and EN keeps the
                // second, and text without the separator is left as it is.
                foreach (var (lang, title, button) in new[] { ("PT", "Contrato", "Gravar"), ("EN", "Contract", "Save") })
                {
                    RegistryAccess.SetStringRegistryValue("Language", lang);
                    var form = new Form { Text = "Contrato@@Contract" };
                    var panel = new Panel();
                    var save = new Button { Text = "Gravar@@Save" };
                    var plain = new Label { Text = "NUIT" };
                    // The button sits inside a panel, so the check shows that nested controls are
                    // reached.
                    panel.Controls.Add(save);
                    form.Controls.Add(panel);
                    form.Controls.Add(plain);
                    cd.DisplayLanguage(form);
                    Assert.Equal(title, form.Text);
                    Assert.Equal(button, save.Text);
                    Assert.Equal("NUIT", plain.Text);
                }
            }
            finally
            {
                RegistryAccess.SetStringRegistryValue("Language", "PT");
            }
        }

        [Fact]
        public void ChangeCtrlStatusLocksInputsInViewModesOnly()
        {
            var cd = new CaresoftDevelopment();
            var form = new Form();
            var box = new GroupBox();
            var text = new TextBox();
            var check = new CheckBox();
            var button = new Button();
            box.Controls.Add(text);
            box.Controls.Add(check);
            form.Controls.Add(box);
            form.Controls.Add(button);
            // In the Null, none and view modes, the text box and check box inside the group box
            // are disabled while the button stays enabled.
            foreach (var mode in new[] { xMode.Null, xMode.none, xMode.lView, xMode.mView })
            {
                cd.ChangeCtrlStatus(form, mode);
                Assert.False(text.Enabled);
                Assert.False(check.Enabled);
                Assert.True(button.Enabled);
            }
            foreach (var mode in new[] { xMode.Add, xMode.Edit, xMode.add, xMode.edit, xMode.lNew, xMode.mNew, xMode.mEdit })
            {
                // Locking with Null first means each editing mode is shown to re-enable inputs
                // that were disabled, not left over from the last mode.
                cd.ChangeCtrlStatus(form, xMode.Null);
                cd.ChangeCtrlStatus(form, mode);
                Assert.True(text.Enabled);
                Assert.True(check.Enabled);
            }
        }

        [Fact]
        public void UsersAreFoundByIdAndByNameInTheDatabase()
        {
            TestDb.Reset();
            var users = new System_Users();
            Assert.True(users.Insert("maria", "segredo", false));
            var byName = users.Retrieve("maria");
            Assert.NotNull(byName);
            Assert.Equal("segredo", byName.Senha);
            Assert.False(byName.IsAdministrator);
            var byId = users.Retrieve(byName.UserID);
            Assert.Equal("maria", byId.operadorID);
            Assert.True(users.Retrieve("admin").IsAdministrator);
            // An unknown name gives null rather than an empty user.
            Assert.Null(users.Retrieve("ninguem"));
        }
    }
}
