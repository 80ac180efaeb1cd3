/*
 * Checks Find Computers: with a domain it lists the directory's PCs, and with none it shows a
 * message and lists nothing; Select All toggles every tick and its own label.
 */
namespace GroupManagement.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    // needs the stand-in directory of stubs/ldap on 127.0.0.1:3890
    public class FindComputersTests
    {
        [Fact]
        public void FindComputersListsTheDomainAndSelectAllTicksThem()
        {
            Desktop.Run(d =>
            {
                ListView list = d.Get<ListView>("lvComputers");
                d.Get<TextBox>("tbDomain").Text = "localhost:3890";
                d.Click("btnPopulate");

                // The four names come in exactly this order, with the server included.
                Assert.Equal(new[] { "PC01", "PC02", "PC03", "SRV01" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                d.Click("btnSelect");
                Assert.Equal(4, list.CheckedItems.Count);
                Assert.Equal("Deselect All", d.Get<Button>("btnSelect").Text);

                // A second click clears every tick and restores the label.
                d.Click("btnSelect");
                Assert.Empty(list.CheckedItems);
                Assert.Equal("Select All", d.Get<Button>("btnSelect").Text);
            });
        }

        [Fact]
        public void FindComputersWithoutADomainAsksForOne()
        {
            Desktop desktop = Desktop.Run(d =>
            {
                d.Click("btnPopulate");
                Assert.Empty(d.Get<ListView>("lvComputers").Items);
            });

            // The only message is the request for a domain.
            Assert.Equal(new[] { "Please enter domain name before searching." }, desktop.Messages);
        }
    }
}
