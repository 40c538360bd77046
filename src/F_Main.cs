/*
 * Manages a list of database connections shown in a read-only grid. Rows are loaded from the
 * configuration when the form loads, changed in memory through the add, edit and remove dialogs,
 * and written back only by SaveIt. Passwords are kept encoded in a hidden column and decoded only
 * to fill the edit dialog or to show them on Ctrl+H. _somethingChanged tracks unsaved grid edits;
 * SaveIt clears it, and both the exit button and FormClosing check it before leaving.
 */
using gReGNETTools;

namespace dbKonfig;

public partial class F_Main : Form
{
    public F_Main()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Set by every add, edit or remove and cleared only by SaveIt.
    /// </summary>
    bool _somethingChanged = false;

    /// <summary>
    /// Clear runs first, so reloading after a save does not duplicate rows. The Rows.Add argument
    /// order must match the designer's column order.
    /// </summary>
    private void LoadElements()
    {
        dgMain.Rows.Clear();
        ConnectionStringConfig cfg = ConnectionStringConfig.LoadFromFile(null);

        foreach (var c in cfg.Connections)
        {
            dgMain.Rows.Add(c.Name, c.DataSource, c.InitialCatalog, c.UserID, c.Password);
        }
    }

    private void SaveIt()
    {
        // Starts from an empty config, so rows removed from the grid are dropped from the saved
        // file. Each cell is copied as text, with the password still encoded.
        var cfg = ConnectionStringConfig.Create();
        for (int i = 0; i < dgMain.Rows.Count; i++)
        {
            cfg.Connections.Add(new ConnectionString()
            {
                Name = dgMain.Rows[i].Cells["dgcNazwaPolaczenia"].Value.ToString(),
                DataSource = dgMain.Rows[i].Cells["dgcServer"].Value.ToString(),
                InitialCatalog = dgMain.Rows[i].Cells["dgcDatabase"].Value.ToString(),
                UserID = dgMain.Rows[i].Cells["dgcLogin"].Value.ToString(),
                Password = dgMain.Rows[i].Cells["dgcPassword"].Value.ToString()
            });
        }
        cfg.SaveToFile(null);
        // Cleared after writing, so FormClosing does not warn about data that is already saved.
        _somethingChanged = false;
        // Reloads the file so the grid shows what was actually stored.
        LoadElements();
    }

    private void btnNewConnection_Click(object sender, EventArgs e)
    {
        using (F_NewConnection f = new F_NewConnection(true))
        {
            if (f.ShowDialog() != DialogResult.OK)
                return;

            // The password is encoded before it enters the grid, matching the form LoadElements
            // reads from the file.
            dgMain.Rows.Add(f.NazwaPolaczenia, f.Serwer, f.BazaDanych, f.Login, ConnectionString.CodeLicLine(f.Haslo, 2));
            _somethingChanged = true;
        }
    }

    private void btnEditConn_Click(object sender, EventArgs e)
    {
        // Returns early because there is no row to edit.
        if (dgMain.Rows.Count == 0)
            return;

        using (F_NewConnection f = new F_NewConnection(true))
        {
            f.NazwaPolaczenia = dgMain.CurrentRow.Cells["dgcNazwaPolaczenia"].Value.ToString();
            f.Serwer = dgMain.CurrentRow.Cells["dgcServer"].Value.ToString();
            f.BazaDanych = dgMain.CurrentRow.Cells["dgcDatabase"].Value.ToString();
            f.Login = dgMain.CurrentRow.Cells["dgcLogin"].Value.ToString();
            // Decoded with the same argument 2 that CodeLicLine uses, so the dialog receives the
            // plain password.
            f.Haslo = ConnectionString.DecodeLicLine(dgMain.CurrentRow.Cells["dgcPassword"].Value.ToString(), 2);

            if (f.ShowDialog() != DialogResult.OK)
                return;

            dgMain.CurrentRow.Cells["dgcNazwaPolaczenia"].Value = f.NazwaPolaczenia;
            dgMain.CurrentRow.Cells["dgcServer"].Value = f.Serwer;
            dgMain.CurrentRow.Cells["dgcDatabase"].Value = f.BazaDanych;
            dgMain.CurrentRow.Cells["dgcLogin"].Value = f.Login;
            dgMain.CurrentRow.Cells["dgcPassword"].Value = ConnectionString.CodeLicLine(f.Haslo, 2);
            _somethingChanged = true;
        }
    }

    private void btnRemoveConn_Click(object sender, EventArgs e)
    {
        if (dgMain.Rows.Count == 0)
            return;

        dgMain.Rows.RemoveAt(dgMain.CurrentRow.Index);
        _somethingChanged = true;
    }

    private void btnZapiszZmiany_Click(object sender, EventArgs e)
    {
        SaveIt();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        if (_somethingChanged)
        {
            // Answering No leaves the flag set, so FormClosing asks again before the form closes.
            if (MessageBox.Show("Zmieniono dane połączenia, zachować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveIt();
            }
        }
        this.Close();
    }

    private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_somethingChanged)
        {
            // Answering No cancels the close and keeps the unsaved rows in the grid.
            if (MessageBox.Show("Nie zapisano zmian, czy na pewno chcesz wyjść bez zapisania?", "Ostrzeżenie"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                e.Cancel = true;
        }
    }

    private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
    {
        Application.ExitThread();
    }

    private void F_Main_Load(object sender, EventArgs e)
    {
        LoadElements();
    }

    private void F_Main_Shown(object sender, EventArgs e)
    {
        this.Text += " wersja " + CommonInfo.AppVersion;
    }

    private void dgMain_KeyDown(object sender, KeyEventArgs e)
    {
        // Modifiers must equal Control exactly, so Ctrl+Shift+H does not match.
        if (e.KeyCode == Keys.H
            && e.Modifiers == Keys.Control
            && dgMain.Rows.Count > 0)
        {
            using (F_ShowPassword f = new F_ShowPassword(
                ConnectionString.DecodeLicLine(dgMain.CurrentRow.Cells["dgcPassword"].Value.ToString(), 2)))
            {
                f.ShowDialog();
            }
        }
    }

    private void btnAbout_Click(object sender, EventArgs e)
    {
        using (F_About f = new F_About())
        {
            f.ShowDialog();
        }
    }
}
