/*
 * Drives F_Main through its real message loop and checks the results against the XML file that
 * ConnectionStringConfig keeps at DefaultPath. Each test seeds that file with Save, starts the
 * form with Run, and plays a script that clicks buttons by their captions. Modal dialogs are
 * answered by WhenOpen timers, which are armed before the click that opens them.
 * Assert.False(Run(...)) therefore expects that closing the form raises no prompt. The constructor
 * and Dispose delete the file, so no test sees another test's connections.
 */
using System.Reflection;
using gReGNETTools;
using Timer = System.Windows.Forms.Timer;

// F_Main runs its own message loop: one window at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dbKonfig.Tests;

public class F_MainTests : IDisposable
{
    /// <summary>
    /// Built from F_Main's assembly version; the leading space makes EndsWith and Contains match it
    /// only after preceding text.
    /// </summary>
    static readonly string Version = " wersja " + typeof(F_Main).Assembly.GetName().Version;

    /// <summary>
    /// With no file, LoadFromFile gives an empty list, so each test starts with no connections;
    /// File.Delete does nothing when the file is absent.
    /// </summary>
    public F_MainTests() => File.Delete(ConnectionStringConfig.DefaultPath);

    public void Dispose() => File.Delete(ConnectionStringConfig.DefaultPath);

    /// <summary>
    /// Arguments alternate name and password, so Save("Produkcja", "a", "Testowa", "b") writes two
    /// connections, and an odd count throws at i + 1. Each password is coded with CodeLicLine mode
    /// 2, and every row shares server srv, database db and login sa.
    /// </summary>
    static void Save(params string[] namesAndPasswords)
    {
        var cfg = ConnectionStringConfig.Create();
        for (int i = 0; i < namesAndPasswords.Length; i += 2)
            cfg.Connections.Add(new ConnectionString { Name = namesAndPasswords[i], DataSource = "srv", InitialCatalog = "db", UserID = "sa", Password = ConnectionString.CodeLicLine(namesAndPasswords[i + 1], 2) });
        cfg.SaveToFile(null);
    }

    /// <summary>
    /// Reads back, through the same default path, whatever the form saved.
    /// </summary>
    static List<ConnectionString> Saved() => ConnectionStringConfig.LoadFromFile(null).Connections;

    // Starts F_Main as Program does and plays the script in its message loop once the window is shown,
    // then closes the window if still open; tells whether closing asked about unsaved changes.
    static bool Run(Action<F_Main> script)
    {
        bool asked = false;
        using var form = new F_Main();
        // The timer defers the script until Shown has returned, so the script runs inside
        // Application.Run with the window already visible.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Disposing first stops the timer, so the script runs once even though modal dialogs
            // inside it keep pumping Tick messages.
            timer.Dispose();
            script(form);
            // Opens arms a watcher before closing, so a prompt on close is counted and dismissed
            // instead of blocking the loop.
            asked = Opens(() => { if (form.Visible) form.Close(); });
        };
        form.Shown += (s, e) => timer.Start();
        Application.Run(form);
        // F_Main_FormClosed's Application.ExitThread leaves a quit message behind: drain it, so that
        // the next window on this thread doesn't close at once.
        Application.DoEvents();
        return asked;
    }

    // Answers the next dialog that opens, from inside its modal loop, until disposed.
    static Timer WhenOpen(Action<Form> answer)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // The last visible form other than F_Main is taken as the newest dialog; until one
            // appears, the tick returns and waits another 50 ms.
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f is not F_Main && f.Visible);
            if (dialog == null)
                return;
            // Disposing before answering means a dialog opened by the answer is not caught by this
            // same timer; a nested WhenOpen handles that case, as the exit test shows.
            timer.Dispose();
            answer(dialog);
        };
        timer.Start();
        return timer;
    }

    // Tells whether the action opened a dialog, and closes it.
    static bool Opens(Action action)
    {
        bool opened = false;
        // The watcher is disposed once the action returns, so if no dialog opened it cannot fire
        // later and close an unrelated one.
        using (WhenOpen(d => { opened = true; d.Close(); }))
            action();
        return opened;
    }

    /// <summary>
    /// Matches the exact caption among the form's direct children and throws if no button has it.
    /// </summary>
    static void Click(Form form, string text) => form.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

    // A key pressed in the control: no window manager runs under Xvfb to give the window the keyboard.
    static void Press(Control control, Keys keys) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(keys) });

    /// <summary>
    /// Finds the grid by its control name among the form's direct children.
    /// </summary>
    static DataGridView Grid(F_Main form) => (DataGridView)form.Controls["dgMain"];

    static string Cell(F_Main form, int row, string column) => Grid(form).Rows[row].Cells[column].Value.ToString();

    [Fact]
    public void Start_ListsSavedConnections_TitledWithVersion()
    {
        Save("Produkcja", "a", "Testowa", "b");
        Assert.False(Run(f =>
        {
            Assert.Equal(2, Grid(f).Rows.Count);
            // Row 1 holding Testowa shows that the file's order is kept.
            Assert.Equal("Testowa", Cell(f, 1, "dgcNazwaPolaczenia"));
            Assert.EndsWith(Version, f.Text);
        }));
    }

    [Fact]
    public void RemoveSelectedAndSave_LeavesTheOtherInFile()
    {
        Save("Produkcja", "a", "Testowa", "b");
        Assert.False(Run(f =>
        {
            Grid(f).CurrentCell = Grid(f).Rows[0].Cells[0];
            Click(f, "Usuń połączenie");
            Click(f, "Zapisz zmiany");
        }));
        // The removal reaches the file only through the save click, and the absence of a prompt on
        // close shows that saving cleared the pending change.
        Assert.Equal("Testowa", Assert.Single(Saved()).Name);
    }

    [Fact]
    public void Exit_WithUnsavedChanges_AsksToSaveOrStay()
    {
        Save("Produkcja", "a");
        Run(f =>
        {
            Click(f, "Usuń połączenie");
            // The outer watcher arms the inner one before clicking No, so the follow-up question
            // is also answered No and the form stays open.
            WhenOpen(save => { WhenOpen(leave => Click(leave, "No")); Click(save, "No"); });
            Click(f, "Zakończ");
            Assert.True(f.Visible);
            // Answering Yes closes the form; the empty file after Run shows that Yes saved the
            // removal.
            WhenOpen(save => Click(save, "Yes"));
            Click(f, "Zakończ");
            Assert.False(f.Visible);
        });
        Assert.Empty(Saved());
    }

    [Fact]
    public void EditAndRemove_OnEmptyGrid_DoNothing()
    {
        // With no rows, neither button may open a dialog, and Opens would catch one if it did.
        Assert.False(Run(f => Assert.False(Opens(() =>
        {
            Click(f, "Modyfikuj połączenie");
            Click(f, "Usuń połączenie");
        }))));
    }

    [Fact]
    public void PasswordEncoding_RoundTrips()
    {
        // Coding must change the text, and decoding with the same mode must give it back
        // unchanged, non-ASCII letters included.
        string coded = ConnectionString.CodeLicLine("Zażółć gęślą jaźń!", 2);
        Assert.NotEqual("Zażółć gęślą jaźń!", coded);
        Assert.Equal("Zażółć gęślą jaźń!", ConnectionString.DecodeLicLine(coded, 2));
    }

    [Fact]
    public void NewConnection_AddsRowWithEncodedPassword_SaveWritesIt()
    {
        Assert.False(Run(f =>
        {
            // The watcher is armed before the click because the click blocks until the dialog
            // closes.
            WhenOpen(d =>
            {
                foreach (var (box, text) in new[] { ("txtNazwaPolaczenia", "Produkcja"), ("txtSerwer", "srv"), ("txtBazaDanych", "db"), ("txtLogin", "sa"), ("txtHaslo", "zażółć") })
                    d.Controls[box].Text = text;
                Click(d, "OK");
            });
            Click(f, "Nowe połączenie");
            // The grid holds the coded password, not the typed one.
            Assert.Equal(ConnectionString.CodeLicLine("zażółć", 2), Cell(f, 0, "dgcPassword"));
            Click(f, "Zapisz zmiany");
        }));
        var saved = Assert.Single(Saved());
        // Decoding the stored password must give back exactly what was typed.
        Assert.Equal(new[] { "Produkcja", "srv", "db", "sa", "zażółć" },
            new[] { saved.Name, saved.DataSource, saved.InitialCatalog, saved.UserID, ConnectionString.DecodeLicLine(saved.Password, 2) });
    }

    [Fact]
    public void EditConnection_ShowsSelectedRowWithDecodedPassword_OkChangesIt()
    {
        Save("Produkcja", "a", "Testowa", "zażółć");
        Run(f =>
        {
            // Selecting row 1 means the dialog should show Testowa with its decoded password.
            Grid(f).CurrentCell = Grid(f).Rows[1].Cells[0];
            WhenOpen(d =>
            {
                Assert.Equal("Testowa zażółć", d.Controls["txtNazwaPolaczenia"].Text + " " + d.Controls["txtHaslo"].Text);
                d.Controls["txtSerwer"].Text = "srv2";
                d.Controls["txtHaslo"].Text = "nowe";
                Click(d, "OK");
            });
            Click(f, "Modyfikuj połączenie");
            Assert.Equal("srv2", Cell(f, 1, "dgcServer"));
            // The edited row keeps its position and holds the coded form of the new password.
            Assert.Equal(ConnectionString.CodeLicLine("nowe", 2), Cell(f, 1, "dgcPassword"));
        });
    }

    [Fact]
    public void Cancel_LeavesGridAsItWas()
    {
        Save("Produkcja", "a");
        Assert.False(Run(f =>
        {
            // Cancelling after typing must leave the grid unchanged, and cancelling a new
            // connection must add no row; no prompt on close confirms nothing is pending.
            WhenOpen(d => { d.Controls["txtSerwer"].Text = "inny"; Click(d, "Anuluj"); });
            Click(f, "Modyfikuj połączenie");
            WhenOpen(d => Click(d, "Anuluj"));
            Click(f, "Nowe połączenie");
            Assert.Equal(1, Grid(f).Rows.Count);
            Assert.Equal("srv", Cell(f, 0, "dgcServer"));
        }));
    }

    [Fact]
    public void CtrlH_ShowsSelectedRowsDecodedPassword_CtrlShiftH_Nothing()
    {
        Save("Produkcja", "a", "Testowa", "zażółć");
        string shown = null;
        Run(f =>
        {
            Grid(f).CurrentCell = Grid(f).Rows[1].Cells[0];
            // Ctrl+Shift+H must open nothing; only plain Ctrl+H shows the password dialog.
            Assert.False(Opens(() => Press(Grid(f), Keys.Control | Keys.Shift | Keys.H)));
            WhenOpen(d => { shown = d.Controls["txtHaslo"].Text; Click(d, "Zamknij"); });
            Press(Grid(f), Keys.Control | Keys.H);
        });
        Assert.Equal("zażółć", shown);
    }

    [Fact]
    public void About_ShowsVersion()
    {
        string text = null;
        Run(f =>
        {
            // The texts of all the dialog's controls are joined, so the version is found whichever
            // label holds it.
            WhenOpen(d => { text = string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text)); Click(d, "Zamknij"); });
            Click(f, "O programie...");
        });
        Assert.Contains(Version, text);
    }
}
