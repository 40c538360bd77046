/*
 * A dialog whose five properties read and write its text boxes directly, so a caller sets them
 * before showing it and reads them back after OK.
 */
namespace dbKonfig;

public partial class F_NewConnection : Form
{
    /// <param name="nazwaEdytowalna">Whether the connection's name can be edited.</param>
    public F_NewConnection(bool nazwaEdytowalna)
    {
        InitializeComponent();
        // A read-only name box still shows a value set through NazwaPolaczenia; only typing into
        // it is blocked.
        txtNazwaPolaczenia.ReadOnly = !nazwaEdytowalna;
    }

    public string NazwaPolaczenia
    {
        get => txtNazwaPolaczenia.Text;
        set => txtNazwaPolaczenia.Text = value;
    }

    public string Serwer
    {
        get => txtSerwer.Text;
        set => txtSerwer.Text = value;
    }

    public string BazaDanych
    {
        get => txtBazaDanych.Text;
        set => txtBazaDanych.Text = value;
    }

    public string Login
    {
        get => txtLogin.Text;
        set => txtLogin.Text = value;
    }

    public string Haslo
    {
        get => txtHaslo.Text;
        set => txtHaslo.Text = value;
    }
}
