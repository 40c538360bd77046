/*
 * Shows the about dialog, labelling lblWersja with the running program's version.
 */
using gReGNETTools;

namespace dbKonfig;

public partial class F_About : Form
{
    public F_About()
    {
        InitializeComponent();
        lblWersja.Text = "wersja " + CommonInfo.AppVersion;
    }
}
