namespace dbKonfig;

partial class F_Main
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
        dgMain = new DataGridView();
        dgcNazwaPolaczenia = new DataGridViewTextBoxColumn();
        dgcServer = new DataGridViewTextBoxColumn();
        dgcDatabase = new DataGridViewTextBoxColumn();
        dgcLogin = new DataGridViewTextBoxColumn();
        dgcPassword = new DataGridViewTextBoxColumn();
        lblListaPolaczen = new Label();
        btnNewConnection = new Button();
        btnRemoveConn = new Button();
        btnZapiszZmiany = new Button();
        btnExit = new Button();
        btnEditConn = new Button();
        btnAbout = new Button();
        ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
        SuspendLayout();
        // 
        // dgMain
        // 
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcNazwaPolaczenia, dgcServer, dgcDatabase, dgcLogin, dgcPassword });
        dgMain.Location = new Point(12, 51);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.Size = new Size(573, 363);
        dgMain.TabIndex = 1;
        dgMain.KeyDown += dgMain_KeyDown;
        // 
        // dgcNazwaPolaczenia
        // 
        dgcNazwaPolaczenia.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcNazwaPolaczenia.HeaderText = "Nazwa połączenia";
        dgcNazwaPolaczenia.Name = "dgcNazwaPolaczenia";
        dgcNazwaPolaczenia.ReadOnly = true;
        // 
        // dgcServer
        // 
        dgcServer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcServer.FillWeight = 90F;
        dgcServer.HeaderText = "Serwer";
        dgcServer.Name = "dgcServer";
        dgcServer.ReadOnly = true;
        // 
        // dgcDatabase
        // 
        dgcDatabase.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcDatabase.FillWeight = 90F;
        dgcDatabase.HeaderText = "Baza danych";
        dgcDatabase.Name = "dgcDatabase";
        dgcDatabase.ReadOnly = true;
        // 
        // dgcLogin
        // 
        dgcLogin.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcLogin.FillWeight = 90F;
        dgcLogin.HeaderText = "Login";
        dgcLogin.Name = "dgcLogin";
        dgcLogin.ReadOnly = true;
        // 
        // dgcPassword
        // 
        dgcPassword.HeaderText = "Hasło";
        dgcPassword.Name = "dgcPassword";
        dgcPassword.ReadOnly = true;
        dgcPassword.Visible = false;
        // 
        // lblListaPolaczen
        // 
        lblListaPolaczen.AutoSize = true;
        lblListaPolaczen.Location = new Point(12, 21);
        lblListaPolaczen.Name = "lblListaPolaczen";
        lblListaPolaczen.Size = new Size(151, 15);
        lblListaPolaczen.TabIndex = 0;
        lblListaPolaczen.Text = "Lista dostępnych połączeń";
        // 
        // btnNewConnection
        // 
        btnNewConnection.Image = (Image)resources.GetObject("btnNewConnection.Image");
        btnNewConnection.ImageAlign = ContentAlignment.MiddleLeft;
        btnNewConnection.Location = new Point(591, 51);
        btnNewConnection.Name = "btnNewConnection";
        btnNewConnection.Size = new Size(172, 28);
        btnNewConnection.TabIndex = 2;
        btnNewConnection.Text = "Nowe połączenie";
        btnNewConnection.UseVisualStyleBackColor = true;
        btnNewConnection.Click += btnNewConnection_Click;
        // 
        // btnRemoveConn
        // 
        btnRemoveConn.Image = (Image)resources.GetObject("btnRemoveConn.Image");
        btnRemoveConn.ImageAlign = ContentAlignment.MiddleLeft;
        btnRemoveConn.Location = new Point(591, 110);
        btnRemoveConn.Name = "btnRemoveConn";
        btnRemoveConn.Size = new Size(172, 28);
        btnRemoveConn.TabIndex = 4;
        btnRemoveConn.Text = "Usuń połączenie";
        btnRemoveConn.UseVisualStyleBackColor = true;
        btnRemoveConn.Click += btnRemoveConn_Click;
        // 
        // btnZapiszZmiany
        // 
        btnZapiszZmiany.Image = (Image)resources.GetObject("btnZapiszZmiany.Image");
        btnZapiszZmiany.ImageAlign = ContentAlignment.MiddleLeft;
        btnZapiszZmiany.Location = new Point(591, 139);
        btnZapiszZmiany.Name = "btnZapiszZmiany";
        btnZapiszZmiany.Size = new Size(172, 28);
        btnZapiszZmiany.TabIndex = 5;
        btnZapiszZmiany.Text = "Zapisz zmiany";
        btnZapiszZmiany.UseVisualStyleBackColor = true;
        btnZapiszZmiany.Click += btnZapiszZmiany_Click;
        // 
        // btnExit
        // 
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageAlign = ContentAlignment.MiddleLeft;
        btnExit.Location = new Point(591, 207);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(172, 28);
        btnExit.TabIndex = 6;
        btnExit.Text = "Zakończ";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;
        // 
        // btnEditConn
        // 
        btnEditConn.Image = (Image)resources.GetObject("btnEditConn.Image");
        btnEditConn.ImageAlign = ContentAlignment.MiddleLeft;
        btnEditConn.Location = new Point(591, 81);
        btnEditConn.Name = "btnEditConn";
        btnEditConn.Size = new Size(172, 28);
        btnEditConn.TabIndex = 3;
        btnEditConn.Text = "Modyfikuj połączenie";
        btnEditConn.UseVisualStyleBackColor = true;
        btnEditConn.Click += btnEditConn_Click;
        // 
        // btnAbout
        // 
        btnAbout.Image = (Image)resources.GetObject("btnAbout.Image");
        btnAbout.ImageAlign = ContentAlignment.MiddleLeft;
        btnAbout.Location = new Point(591, 386);
        btnAbout.Name = "btnAbout";
        btnAbout.Size = new Size(172, 28);
        btnAbout.TabIndex = 7;
        btnAbout.Text = "O programie...";
        btnAbout.UseVisualStyleBackColor = true;
        btnAbout.Click += btnAbout_Click;
        // 
        // F_Main
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(775, 426);
        Controls.Add(btnAbout);
        Controls.Add(btnEditConn);
        Controls.Add(btnExit);
        Controls.Add(btnZapiszZmiany);
        Controls.Add(btnRemoveConn);
        Controls.Add(btnNewConnection);
        Controls.Add(lblListaPolaczen);
        Controls.Add(dgMain);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_Main";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Konfiguracja połączenia z bazą SQL";
        FormClosing += F_Main_FormClosing;
        FormClosed += F_Main_FormClosed;
        Load += F_Main_Load;
        Shown += F_Main_Shown;
        ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DataGridView dgMain;
    private Label lblListaPolaczen;
    private Button btnNewConnection;
    private Button btnRemoveConn;
    private Button btnZapiszZmiany;
    private Button btnExit;
    private DataGridViewTextBoxColumn dgcNazwaPolaczenia;
    private DataGridViewTextBoxColumn dgcServer;
    private DataGridViewTextBoxColumn dgcDatabase;
    private DataGridViewTextBoxColumn dgcLogin;
    private DataGridViewTextBoxColumn dgcPassword;
    private Button btnEditConn;
    private Button btnAbout;
}
