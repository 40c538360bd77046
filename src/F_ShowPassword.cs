/*
 * A dialog that shows the string passed to its constructor in the read-only txtHaslo.
 */
namespace dbKonfig;

public partial class F_ShowPassword : Form
{
    public F_ShowPassword(string haslo)
    {
        InitializeComponent();
        txtHaslo.Text = haslo;
    }
}
