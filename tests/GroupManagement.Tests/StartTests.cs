/*
 * Checks startup in trial mode and with rejected keys, and checks the key rule of SecurityManager
 * directly.
 */
namespace GroupManagement.Tests
{
    using System.Drawing;
    using Xunit;

    public class StartTests
    {
        [Fact]
        public void TrialOpensTheMainWindowWithItsTitle()
        {
            Desktop desktop = Desktop.Run(d =>
            {
                Assert.True(d.Form.Visible);
                Assert.Equal("Remote Group Manager for Windows - 1.0.0", d.Form.Text);
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), ((Bitmap)d.Form.BackgroundImage).GetPixel(0, 0));
            });

            Assert.Empty(desktop.Messages);
        }

        [Fact]
        public void ActivateRefusesWrongAndEmptyKeysAndStaysOpen()
        {
            // Both keys fail, each with its own message, and the dialog stays open until Trial is
            // pressed.
            Desktop desktop = Desktop.Run(d => Assert.True(d.Form.Visible), "123456789999", "");

            Assert.Equal(new[] { "Invalid activation key.", "Invalid activation key." }, desktop.Messages);
        }

        [Fact]
        public void SecurityManagerRefusesKeysOutsideTheRule()
        {
            SecurityManager sm = new SecurityManager();

            Assert.False(sm.CheckKey(0));
            // The key has twelve digits, but 123456789 mod 997 is 273, not 999; the key 0 already
            // fails the twelve-digit range check.
            Assert.False(sm.CheckKey(123456789999));
        }
    }
}
