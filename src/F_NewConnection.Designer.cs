namespace dbKonfig;

partial class F_NewConnection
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
        lblNazwaPolaczenia = new Label();
        txtNazwaPolaczenia = new TextBox();
        lblSerwer = new Label();
        txtSerwer = new TextBox();
        lblBazaDanych = new Label();
        txtBazaDanych = new TextBox();
        lblLogin = new Label();
        txtLogin = new TextBox();
        lblHaslo = new Label();
        txtHaslo = new TextBox();
        btnOK = new Button();
        btnAnuluj = new Button();
        SuspendLayout();
        // 
        // lblNazwaPolaczenia
        // 
        lblNazwaPolaczenia.AutoSize = true;
        lblNazwaPolaczenia.Location = new Point(12, 15);
        lblNazwaPolaczenia.Name = "lblNazwaPolaczenia";
        lblNazwaPolaczenia.TabIndex = 0;
        lblNazwaPolaczenia.Text = "Nazwa połączenia";
        // 
        // txtNazwaPolaczenia
        // 
        txtNazwaPolaczenia.Location = new Point(140, 12);
        txtNazwaPolaczenia.Name = "txtNazwaPolaczenia";
        txtNazwaPolaczenia.Size = new Size(220, 21);
        txtNazwaPolaczenia.TabIndex = 1;
        // 
        // lblSerwer
        // 
        lblSerwer.AutoSize = true;
        lblSerwer.Location = new Point(12, 42);
        lblSerwer.Name = "lblSerwer";
        lblSerwer.TabIndex = 2;
        lblSerwer.Text = "Serwer";
        // 
        // txtSerwer
        // 
        txtSerwer.Location = new Point(140, 39);
        txtSerwer.Name = "txtSerwer";
        txtSerwer.Size = new Size(220, 21);
        txtSerwer.TabIndex = 3;
        // 
        // lblBazaDanych
        // 
        lblBazaDanych.AutoSize = true;
        lblBazaDanych.Location = new Point(12, 69);
        lblBazaDanych.Name = "lblBazaDanych";
        lblBazaDanych.TabIndex = 4;
        lblBazaDanych.Text = "Baza danych";
        // 
        // txtBazaDanych
        // 
        txtBazaDanych.Location = new Point(140, 66);
        txtBazaDanych.Name = "txtBazaDanych";
        txtBazaDanych.Size = new Size(220, 21);
        txtBazaDanych.TabIndex = 5;
        // 
        // lblLogin
        // 
        lblLogin.AutoSize = true;
        lblLogin.Location = new Point(12, 96);
        lblLogin.Name = "lblLogin";
        lblLogin.TabIndex = 6;
        lblLogin.Text = "Login";
        // 
        // txtLogin
        // 
        txtLogin.Location = new Point(140, 93);
        txtLogin.Name = "txtLogin";
        txtLogin.Size = new Size(220, 21);
        txtLogin.TabIndex = 7;
        // 
        // lblHaslo
        // 
        lblHaslo.AutoSize = true;
        lblHaslo.Location = new Point(12, 123);
        lblHaslo.Name = "lblHaslo";
        lblHaslo.TabIndex = 8;
        lblHaslo.Text = "Hasło";
        // 
        // txtHaslo
        // 
        txtHaslo.Location = new Point(140, 120);
        txtHaslo.Name = "txtHaslo";
        txtHaslo.Size = new Size(220, 21);
        txtHaslo.TabIndex = 9;
        txtHaslo.UseSystemPasswordChar = true;
        // 
        // btnOK
        // 
        btnOK.DialogResult = DialogResult.OK;
        btnOK.Location = new Point(204, 156);
        btnOK.Name = "btnOK";
        btnOK.Size = new Size(75, 28);
        btnOK.TabIndex = 10;
        btnOK.Text = "OK";
        // 
        // btnAnuluj
        // 
        btnAnuluj.DialogResult = DialogResult.Cancel;
        btnAnuluj.Location = new Point(285, 156);
        btnAnuluj.Name = "btnAnuluj";
        btnAnuluj.Size = new Size(75, 28);
        btnAnuluj.TabIndex = 11;
        btnAnuluj.Text = "Anuluj";
        // 
        // F_NewConnection
        // 
        AcceptButton = btnOK;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnAnuluj;
        ClientSize = new Size(372, 196);
        Controls.Add(btnAnuluj);
        Controls.Add(btnOK);
        Controls.Add(txtHaslo);
        Controls.Add(lblHaslo);
        Controls.Add(txtLogin);
        Controls.Add(lblLogin);
        Controls.Add(txtBazaDanych);
        Controls.Add(lblBazaDanych);
        Controls.Add(txtSerwer);
        Controls.Add(lblSerwer);
        Controls.Add(txtNazwaPolaczenia);
        Controls.Add(lblNazwaPolaczenia);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_NewConnection";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Połączenie z bazą SQL";
        ResumeLayout(false);
        PerformLayout();
    }

    private Label lblNazwaPolaczenia;
    private TextBox txtNazwaPolaczenia;
    private Label lblSerwer;
    private TextBox txtSerwer;
    private Label lblBazaDanych;
    private TextBox txtBazaDanych;
    private Label lblLogin;
    private TextBox txtLogin;
    private Label lblHaslo;
    private TextBox txtHaslo;
    private Button btnOK;
    private Button btnAnuluj;
}
