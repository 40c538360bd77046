namespace dbKonfig;

partial class F_ShowPassword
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
        txtHaslo = new TextBox();
        btnZamknij = new Button();
        SuspendLayout();
        // 
        // txtHaslo
        // 
        txtHaslo.Location = new Point(12, 12);
        txtHaslo.Name = "txtHaslo";
        txtHaslo.ReadOnly = true;
        txtHaslo.Size = new Size(268, 21);
        txtHaslo.TabIndex = 0;
        // 
        // btnZamknij
        // 
        btnZamknij.DialogResult = DialogResult.Cancel;
        btnZamknij.Location = new Point(205, 45);
        btnZamknij.Name = "btnZamknij";
        btnZamknij.Size = new Size(75, 28);
        btnZamknij.TabIndex = 1;
        btnZamknij.Text = "Zamknij";
        // 
        // F_ShowPassword
        // 
        AcceptButton = btnZamknij;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnZamknij;
        ClientSize = new Size(292, 85);
        Controls.Add(btnZamknij);
        Controls.Add(txtHaslo);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_ShowPassword";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Hasło połączenia";
        ResumeLayout(false);
        PerformLayout();
    }

    private TextBox txtHaslo;
    private Button btnZamknij;
}
