namespace dbKonfig;

partial class F_About
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        lblNazwa = new Label();
        lblWersja = new Label();
        btnZamknij = new Button();
        SuspendLayout();
        // 
        // lblNazwa
        // 
        lblNazwa.AutoSize = true;
        lblNazwa.Location = new Point(12, 15);
        lblNazwa.Name = "lblNazwa";
        lblNazwa.TabIndex = 0;
        lblNazwa.Text = "dbKonfig - konfiguracja połączeń z bazami SQL";
        // 
        // lblWersja
        // 
        lblWersja.AutoSize = true;
        lblWersja.Location = new Point(12, 40);
        lblWersja.Name = "lblWersja";
        lblWersja.TabIndex = 1;
        // 
        // btnZamknij
        // 
        btnZamknij.DialogResult = DialogResult.Cancel;
        btnZamknij.Location = new Point(225, 70);
        btnZamknij.Name = "btnZamknij";
        btnZamknij.Size = new Size(75, 28);
        btnZamknij.TabIndex = 2;
        btnZamknij.Text = "Zamknij";
        // 
        // F_About
        // 
        AcceptButton = btnZamknij;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnZamknij;
        ClientSize = new Size(312, 110);
        Controls.Add(btnZamknij);
        Controls.Add(lblWersja);
        Controls.Add(lblNazwa);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_About";
        StartPosition = FormStartPosition.CenterParent;
        Text = "O programie";
        ResumeLayout(false);
        PerformLayout();
    }

    private Label lblNazwa;
    private Label lblWersja;
    private Button btnZamknij;
}
