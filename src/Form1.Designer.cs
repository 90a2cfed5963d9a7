namespace TeoriePortfolia
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewAkcie = new System.Windows.Forms.ListView();
            this.columnHeaderNazev = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVynos = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRiziko = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonPridat = new System.Windows.Forms.Button();
            this.buttonVymazat = new System.Windows.Forms.Button();
            this.buttonUpravit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.listViewPortfolio = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.buttonDoPortfolia = new System.Windows.Forms.Button();
            this.buttonZPortfolia = new System.Windows.Forms.Button();
            this.buttonUlozitAkcie = new System.Windows.Forms.Button();
            this.buttonNacistAkcie = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.buttonPridatBez = new System.Windows.Forms.Button();
            this.buttonOdebratBezrizikove = new System.Windows.Forms.Button();
            this.buttonUpravitBez = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.listViewVahy = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.numericUpDownVynos = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRiziko = new System.Windows.Forms.NumericUpDown();
            this.buttonSpoctiVahy = new System.Windows.Forms.Button();
            this.buttonUlozitPortfolio = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radioButtonR = new System.Windows.Forms.RadioButton();
            this.radioButtonV = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.listViewAkcieExp = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.buttonExpPort = new System.Windows.Forms.Button();
            this.buttonExpZPort = new System.Windows.Forms.Button();
            this.listViewPortfolioExp = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.listViewVahyExp = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonVahy = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownVahy = new System.Windows.Forms.NumericUpDown();
            this.buttonUpravVahy = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHM = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEXP = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewKorelacni = new System.Windows.Forms.DataGridView();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.buttonNacistExp = new System.Windows.Forms.Button();
            this.buttonUlozitExp = new System.Windows.Forms.Button();
            this.buttonUpravitExp = new System.Windows.Forms.Button();
            this.buttonVymazatExp = new System.Windows.Forms.Button();
            this.buttonZadatExp = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonUpravitBezExp = new System.Windows.Forms.Button();
            this.buttonOdebratBezExp = new System.Windows.Forms.Button();
            this.buttonBezRizExp = new System.Windows.Forms.Button();
            this.dataGridViewKorelExp = new System.Windows.Forms.DataGridView();
            this.dataGridViewKovExp = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonUpravVahuExp = new System.Windows.Forms.Button();
            this.numericUpDownVahyExp = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButtonVahyExp = new System.Windows.Forms.RadioButton();
            this.radioButtonVynosExp = new System.Windows.Forms.RadioButton();
            this.radioButtonRizikoExp = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonSpoctiVahyExp = new System.Windows.Forms.Button();
            this.numericUpDownRizikoExp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVynosExp = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonUlozPortExp = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVynos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRiziko)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVahy)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKorelacni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKorelExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKovExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVahyExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRizikoExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVynosExp)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewAkcie
            // 
            this.listViewAkcie.AllowColumnReorder = true;
            this.listViewAkcie.AllowDrop = true;
            this.listViewAkcie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNazev,
            this.columnHeaderVynos,
            this.columnHeaderRiziko});
            this.listViewAkcie.FullRowSelect = true;
            this.listViewAkcie.GridLines = true;
            this.listViewAkcie.Location = new System.Drawing.Point(15, 65);
            this.listViewAkcie.Name = "listViewAkcie";
            this.listViewAkcie.Size = new System.Drawing.Size(240, 215);
            this.listViewAkcie.TabIndex = 0;
            this.listViewAkcie.UseCompatibleStateImageBehavior = false;
            this.listViewAkcie.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderNazev
            // 
            this.columnHeaderNazev.Text = "Název akcie";
            this.columnHeaderNazev.Width = 104;
            // 
            // columnHeaderVynos
            // 
            this.columnHeaderVynos.Text = "Výnos v %";
            this.columnHeaderVynos.Width = 66;
            // 
            // columnHeaderRiziko
            // 
            this.columnHeaderRiziko.Text = "Riziko v %";
            this.columnHeaderRiziko.Width = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(214, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seznam akcií získané historickou metodou:";
            // 
            // buttonPridat
            // 
            this.buttonPridat.Location = new System.Drawing.Point(15, 285);
            this.buttonPridat.Name = "buttonPridat";
            this.buttonPridat.Size = new System.Drawing.Size(75, 20);
            this.buttonPridat.TabIndex = 2;
            this.buttonPridat.Text = "Zadat ručně";
            this.buttonPridat.UseVisualStyleBackColor = true;
            this.buttonPridat.Click += new System.EventHandler(this.buttonPridat_Click);
            // 
            // buttonVymazat
            // 
            this.buttonVymazat.Location = new System.Drawing.Point(180, 285);
            this.buttonVymazat.Name = "buttonVymazat";
            this.buttonVymazat.Size = new System.Drawing.Size(75, 20);
            this.buttonVymazat.TabIndex = 3;
            this.buttonVymazat.Text = "Vymazat";
            this.buttonVymazat.UseVisualStyleBackColor = true;
            this.buttonVymazat.Click += new System.EventHandler(this.buttonVymazat_Click);
            // 
            // buttonUpravit
            // 
            this.buttonUpravit.Location = new System.Drawing.Point(96, 286);
            this.buttonUpravit.Name = "buttonUpravit";
            this.buttonUpravit.Size = new System.Drawing.Size(75, 20);
            this.buttonUpravit.TabIndex = 4;
            this.buttonUpravit.Text = "Upravit";
            this.buttonUpravit.UseVisualStyleBackColor = true;
            this.buttonUpravit.Click += new System.EventHandler(this.buttonUpravit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(292, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Portfolio sestavené z historické metody";
            // 
            // listViewPortfolio
            // 
            this.listViewPortfolio.AllowColumnReorder = true;
            this.listViewPortfolio.AllowDrop = true;
            this.listViewPortfolio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewPortfolio.FullRowSelect = true;
            this.listViewPortfolio.GridLines = true;
            this.listViewPortfolio.Location = new System.Drawing.Point(295, 65);
            this.listViewPortfolio.Name = "listViewPortfolio";
            this.listViewPortfolio.Size = new System.Drawing.Size(240, 215);
            this.listViewPortfolio.TabIndex = 6;
            this.listViewPortfolio.UseCompatibleStateImageBehavior = false;
            this.listViewPortfolio.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Název akcie";
            this.columnHeader1.Width = 102;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Výnos v %";
            this.columnHeader2.Width = 64;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Riziko v %";
            this.columnHeader3.Width = 68;
            // 
            // buttonDoPortfolia
            // 
            this.buttonDoPortfolia.Location = new System.Drawing.Point(257, 125);
            this.buttonDoPortfolia.Name = "buttonDoPortfolia";
            this.buttonDoPortfolia.Size = new System.Drawing.Size(35, 25);
            this.buttonDoPortfolia.TabIndex = 7;
            this.buttonDoPortfolia.Text = ">>";
            this.buttonDoPortfolia.UseVisualStyleBackColor = true;
            this.buttonDoPortfolia.Click += new System.EventHandler(this.buttonDoPortfolia_Click);
            // 
            // buttonZPortfolia
            // 
            this.buttonZPortfolia.Location = new System.Drawing.Point(257, 170);
            this.buttonZPortfolia.Name = "buttonZPortfolia";
            this.buttonZPortfolia.Size = new System.Drawing.Size(35, 25);
            this.buttonZPortfolia.TabIndex = 8;
            this.buttonZPortfolia.Text = "<<";
            this.buttonZPortfolia.UseVisualStyleBackColor = true;
            this.buttonZPortfolia.Click += new System.EventHandler(this.buttonZPortfolia_Click);
            // 
            // buttonUlozitAkcie
            // 
            this.buttonUlozitAkcie.Location = new System.Drawing.Point(140, 314);
            this.buttonUlozitAkcie.Name = "buttonUlozitAkcie";
            this.buttonUlozitAkcie.Size = new System.Drawing.Size(115, 20);
            this.buttonUlozitAkcie.TabIndex = 9;
            this.buttonUlozitAkcie.Text = "Uložit seznam";
            this.buttonUlozitAkcie.UseVisualStyleBackColor = true;
            this.buttonUlozitAkcie.Click += new System.EventHandler(this.buttonUlozitAkcie_Click);
            // 
            // buttonNacistAkcie
            // 
            this.buttonNacistAkcie.Location = new System.Drawing.Point(15, 314);
            this.buttonNacistAkcie.Name = "buttonNacistAkcie";
            this.buttonNacistAkcie.Size = new System.Drawing.Size(115, 20);
            this.buttonNacistAkcie.TabIndex = 10;
            this.buttonNacistAkcie.Text = "Načíst ze souboru ";
            this.buttonNacistAkcie.UseVisualStyleBackColor = true;
            this.buttonNacistAkcie.Click += new System.EventHandler(this.buttonNacistAkcie_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "txt files (*.txt)|*.txt|csv files (*.csv)|*.csv|All files (*.*)|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // buttonPridatBez
            // 
            this.buttonPridatBez.Location = new System.Drawing.Point(295, 286);
            this.buttonPridatBez.Name = "buttonPridatBez";
            this.buttonPridatBez.Size = new System.Drawing.Size(240, 20);
            this.buttonPridatBez.TabIndex = 13;
            this.buttonPridatBez.Text = "Přidat bezrizikové aktivum";
            this.buttonPridatBez.UseVisualStyleBackColor = true;
            this.buttonPridatBez.Click += new System.EventHandler(this.buttonPridatBez_Click);
            // 
            // buttonOdebratBezrizikove
            // 
            this.buttonOdebratBezrizikove.Location = new System.Drawing.Point(295, 313);
            this.buttonOdebratBezrizikove.Name = "buttonOdebratBezrizikove";
            this.buttonOdebratBezrizikove.Size = new System.Drawing.Size(240, 20);
            this.buttonOdebratBezrizikove.TabIndex = 14;
            this.buttonOdebratBezrizikove.Text = "Odebrat bezrizikové aktivum";
            this.buttonOdebratBezrizikove.UseVisualStyleBackColor = true;
            this.buttonOdebratBezrizikove.Click += new System.EventHandler(this.buttonOdebratBezrizikove_Click);
            // 
            // buttonUpravitBez
            // 
            this.buttonUpravitBez.Location = new System.Drawing.Point(295, 340);
            this.buttonUpravitBez.Name = "buttonUpravitBez";
            this.buttonUpravitBez.Size = new System.Drawing.Size(240, 20);
            this.buttonUpravitBez.TabIndex = 15;
            this.buttonUpravitBez.Text = "Upravit bezrizikové aktivum";
            this.buttonUpravitBez.UseVisualStyleBackColor = true;
            this.buttonUpravitBez.Click += new System.EventHandler(this.buttonUpravitBez_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(550, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Váhy v portfoliu:";
            // 
            // listViewVahy
            // 
            this.listViewVahy.AllowColumnReorder = true;
            this.listViewVahy.AllowDrop = true;
            this.listViewVahy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.listViewVahy.FullRowSelect = true;
            this.listViewVahy.GridLines = true;
            this.listViewVahy.Location = new System.Drawing.Point(553, 65);
            this.listViewVahy.Name = "listViewVahy";
            this.listViewVahy.Size = new System.Drawing.Size(65, 215);
            this.listViewVahy.TabIndex = 17;
            this.listViewVahy.UseCompatibleStateImageBehavior = false;
            this.listViewVahy.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Váha";
            // 
            // numericUpDownVynos
            // 
            this.numericUpDownVynos.DecimalPlaces = 2;
            this.numericUpDownVynos.Location = new System.Drawing.Point(851, 92);
            this.numericUpDownVynos.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownVynos.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDownVynos.Name = "numericUpDownVynos";
            this.numericUpDownVynos.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownVynos.TabIndex = 20;
            this.numericUpDownVynos.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownRiziko
            // 
            this.numericUpDownRiziko.DecimalPlaces = 2;
            this.numericUpDownRiziko.Location = new System.Drawing.Point(851, 123);
            this.numericUpDownRiziko.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownRiziko.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDownRiziko.Name = "numericUpDownRiziko";
            this.numericUpDownRiziko.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownRiziko.TabIndex = 21;
            this.numericUpDownRiziko.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonSpoctiVahy
            // 
            this.buttonSpoctiVahy.Location = new System.Drawing.Point(823, 149);
            this.buttonSpoctiVahy.Name = "buttonSpoctiVahy";
            this.buttonSpoctiVahy.Size = new System.Drawing.Size(257, 21);
            this.buttonSpoctiVahy.TabIndex = 24;
            this.buttonSpoctiVahy.Text = "Spočti váhy, riziko či výnos";
            this.buttonSpoctiVahy.UseVisualStyleBackColor = true;
            this.buttonSpoctiVahy.Click += new System.EventHandler(this.buttonSpoctiVahy_Click);
            // 
            // buttonUlozitPortfolio
            // 
            this.buttonUlozitPortfolio.Location = new System.Drawing.Point(551, 286);
            this.buttonUlozitPortfolio.Name = "buttonUlozitPortfolio";
            this.buttonUlozitPortfolio.Size = new System.Drawing.Size(65, 50);
            this.buttonUlozitPortfolio.TabIndex = 25;
            this.buttonUlozitPortfolio.Text = "Uložit portfolio";
            this.buttonUlozitPortfolio.UseVisualStyleBackColor = true;
            this.buttonUlozitPortfolio.Click += new System.EventHandler(this.buttonUlozitPortfolio_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(662, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(186, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Matice kovariance a korelační matice";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(665, 190);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 35;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(200, 170);
            this.dataGridView1.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(685, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Riziko a výnos ze zadaných vah";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(684, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Riziko změny výnosu v %:";
            // 
            // radioButtonR
            // 
            this.radioButtonR.AutoSize = true;
            this.radioButtonR.Location = new System.Drawing.Point(665, 123);
            this.radioButtonR.Name = "radioButtonR";
            this.radioButtonR.Size = new System.Drawing.Size(14, 13);
            this.radioButtonR.TabIndex = 32;
            this.radioButtonR.TabStop = true;
            this.radioButtonR.UseVisualStyleBackColor = true;
            this.radioButtonR.CheckedChanged += new System.EventHandler(this.radioButtonR_CheckedChanged);
            // 
            // radioButtonV
            // 
            this.radioButtonV.AutoSize = true;
            this.radioButtonV.Location = new System.Drawing.Point(665, 94);
            this.radioButtonV.Name = "radioButtonV";
            this.radioButtonV.Size = new System.Drawing.Size(14, 13);
            this.radioButtonV.TabIndex = 33;
            this.radioButtonV.TabStop = true;
            this.radioButtonV.UseVisualStyleBackColor = true;
            this.radioButtonV.CheckedChanged += new System.EventHandler(this.radioButtonV_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 388);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(202, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Seznam akcií získané expertní metodou:";
            // 
            // listViewAkcieExp
            // 
            this.listViewAkcieExp.AllowColumnReorder = true;
            this.listViewAkcieExp.AllowDrop = true;
            this.listViewAkcieExp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7});
            this.listViewAkcieExp.FullRowSelect = true;
            this.listViewAkcieExp.GridLines = true;
            this.listViewAkcieExp.Location = new System.Drawing.Point(15, 405);
            this.listViewAkcieExp.Name = "listViewAkcieExp";
            this.listViewAkcieExp.Size = new System.Drawing.Size(240, 215);
            this.listViewAkcieExp.TabIndex = 35;
            this.listViewAkcieExp.UseCompatibleStateImageBehavior = false;
            this.listViewAkcieExp.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Název akcie";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Výnos v %";
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Riziko v %";
            this.columnHeader7.Width = 65;
            // 
            // buttonExpPort
            // 
            this.buttonExpPort.Location = new System.Drawing.Point(257, 460);
            this.buttonExpPort.Name = "buttonExpPort";
            this.buttonExpPort.Size = new System.Drawing.Size(35, 25);
            this.buttonExpPort.TabIndex = 36;
            this.buttonExpPort.Text = ">>";
            this.buttonExpPort.UseVisualStyleBackColor = true;
            this.buttonExpPort.Click += new System.EventHandler(this.buttonExpPort_Click);
            // 
            // buttonExpZPort
            // 
            this.buttonExpZPort.Location = new System.Drawing.Point(257, 505);
            this.buttonExpZPort.Name = "buttonExpZPort";
            this.buttonExpZPort.Size = new System.Drawing.Size(35, 25);
            this.buttonExpZPort.TabIndex = 37;
            this.buttonExpZPort.Text = "<<";
            this.buttonExpZPort.UseVisualStyleBackColor = true;
            this.buttonExpZPort.Click += new System.EventHandler(this.buttonExpZPort_Click);
            // 
            // listViewPortfolioExp
            // 
            this.listViewPortfolioExp.AllowColumnReorder = true;
            this.listViewPortfolioExp.AllowDrop = true;
            this.listViewPortfolioExp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listViewPortfolioExp.FullRowSelect = true;
            this.listViewPortfolioExp.GridLines = true;
            this.listViewPortfolioExp.Location = new System.Drawing.Point(295, 405);
            this.listViewPortfolioExp.Name = "listViewPortfolioExp";
            this.listViewPortfolioExp.Size = new System.Drawing.Size(240, 215);
            this.listViewPortfolioExp.TabIndex = 38;
            this.listViewPortfolioExp.UseCompatibleStateImageBehavior = false;
            this.listViewPortfolioExp.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Název akcie";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Výnos v %";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Riziko v %";
            this.columnHeader10.Width = 65;
            // 
            // listViewVahyExp
            // 
            this.listViewVahyExp.AllowColumnReorder = true;
            this.listViewVahyExp.AllowDrop = true;
            this.listViewVahyExp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11});
            this.listViewVahyExp.FullRowSelect = true;
            this.listViewVahyExp.GridLines = true;
            this.listViewVahyExp.Location = new System.Drawing.Point(553, 405);
            this.listViewVahyExp.Name = "listViewVahyExp";
            this.listViewVahyExp.Size = new System.Drawing.Size(65, 215);
            this.listViewVahyExp.TabIndex = 39;
            this.listViewVahyExp.UseCompatibleStateImageBehavior = false;
            this.listViewVahyExp.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Váha";
            this.columnHeader11.Width = 59;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Historická metoda: ";
            // 
            // radioButtonVahy
            // 
            this.radioButtonVahy.AutoSize = true;
            this.radioButtonVahy.Location = new System.Drawing.Point(665, 65);
            this.radioButtonVahy.Name = "radioButtonVahy";
            this.radioButtonVahy.Size = new System.Drawing.Size(14, 13);
            this.radioButtonVahy.TabIndex = 43;
            this.radioButtonVahy.TabStop = true;
            this.radioButtonVahy.UseVisualStyleBackColor = true;
            this.radioButtonVahy.CheckedChanged += new System.EventHandler(this.radioButtonVahy_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(685, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(156, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "Očekávaný výnos portfolia v %:";
            // 
            // numericUpDownVahy
            // 
            this.numericUpDownVahy.DecimalPlaces = 2;
            this.numericUpDownVahy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownVahy.Location = new System.Drawing.Point(851, 63);
            this.numericUpDownVahy.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVahy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownVahy.Name = "numericUpDownVahy";
            this.numericUpDownVahy.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownVahy.TabIndex = 45;
            this.numericUpDownVahy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonUpravVahy
            // 
            this.buttonUpravVahy.Location = new System.Drawing.Point(932, 60);
            this.buttonUpravVahy.Name = "buttonUpravVahy";
            this.buttonUpravVahy.Size = new System.Drawing.Size(75, 23);
            this.buttonUpravVahy.TabIndex = 46;
            this.buttonUpravVahy.Text = "Uprav váhu";
            this.buttonUpravVahy.UseVisualStyleBackColor = true;
            this.buttonUpravVahy.Click += new System.EventHandler(this.buttonUpravVahy_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1092, 24);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemHM,
            this.ToolStripMenuItemEXP});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            // 
            // ToolStripMenuItemHM
            // 
            this.ToolStripMenuItemHM.Name = "ToolStripMenuItemHM";
            this.ToolStripMenuItemHM.Size = new System.Drawing.Size(170, 22);
            this.ToolStripMenuItemHM.Text = "Historická metoda";
            this.ToolStripMenuItemHM.Click += new System.EventHandler(this.ToolStripMenuItemHM_Click);
            // 
            // ToolStripMenuItemEXP
            // 
            this.ToolStripMenuItemEXP.Name = "ToolStripMenuItemEXP";
            this.ToolStripMenuItemEXP.Size = new System.Drawing.Size(170, 22);
            this.ToolStripMenuItemEXP.Text = "Expertní metoda";
            this.ToolStripMenuItemEXP.Click += new System.EventHandler(this.ToolStripMenuItemEXP_Click);
            // 
            // dataGridViewKorelacni
            // 
            this.dataGridViewKorelacni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKorelacni.ColumnHeadersVisible = false;
            this.dataGridViewKorelacni.Location = new System.Drawing.Point(880, 190);
            this.dataGridViewKorelacni.Name = "dataGridViewKorelacni";
            this.dataGridViewKorelacni.ReadOnly = true;
            this.dataGridViewKorelacni.RowHeadersVisible = false;
            this.dataGridViewKorelacni.RowHeadersWidth = 35;
            this.dataGridViewKorelacni.ShowEditingIcon = false;
            this.dataGridViewKorelacni.Size = new System.Drawing.Size(200, 170);
            this.dataGridViewKorelacni.TabIndex = 48;
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "txt files (*.txt)|*.txt|csv files (*.csv)|*.csv|All files (*.*)|*.*";
            this.saveFileDialog2.RestoreDirectory = true;
            // 
            // buttonNacistExp
            // 
            this.buttonNacistExp.Location = new System.Drawing.Point(15, 651);
            this.buttonNacistExp.Name = "buttonNacistExp";
            this.buttonNacistExp.Size = new System.Drawing.Size(115, 20);
            this.buttonNacistExp.TabIndex = 53;
            this.buttonNacistExp.Text = "Načíst ze souboru ";
            this.buttonNacistExp.UseVisualStyleBackColor = true;
            this.buttonNacistExp.Click += new System.EventHandler(this.buttonNacistExp_Click);
            // 
            // buttonUlozitExp
            // 
            this.buttonUlozitExp.Location = new System.Drawing.Point(140, 651);
            this.buttonUlozitExp.Name = "buttonUlozitExp";
            this.buttonUlozitExp.Size = new System.Drawing.Size(115, 20);
            this.buttonUlozitExp.TabIndex = 52;
            this.buttonUlozitExp.Text = "Uložit seznam";
            this.buttonUlozitExp.UseVisualStyleBackColor = true;
            this.buttonUlozitExp.Click += new System.EventHandler(this.buttonUlozitExp_Click);
            // 
            // buttonUpravitExp
            // 
            this.buttonUpravitExp.Location = new System.Drawing.Point(96, 625);
            this.buttonUpravitExp.Name = "buttonUpravitExp";
            this.buttonUpravitExp.Size = new System.Drawing.Size(75, 20);
            this.buttonUpravitExp.TabIndex = 51;
            this.buttonUpravitExp.Text = "Upravit";
            this.buttonUpravitExp.UseVisualStyleBackColor = true;
            this.buttonUpravitExp.Click += new System.EventHandler(this.buttonUpravitExp_Click);
            // 
            // buttonVymazatExp
            // 
            this.buttonVymazatExp.Location = new System.Drawing.Point(180, 625);
            this.buttonVymazatExp.Name = "buttonVymazatExp";
            this.buttonVymazatExp.Size = new System.Drawing.Size(75, 20);
            this.buttonVymazatExp.TabIndex = 50;
            this.buttonVymazatExp.Text = "Vymazat";
            this.buttonVymazatExp.UseVisualStyleBackColor = true;
            this.buttonVymazatExp.Click += new System.EventHandler(this.buttonVymazatExp_Click);
            // 
            // buttonZadatExp
            // 
            this.buttonZadatExp.Location = new System.Drawing.Point(15, 625);
            this.buttonZadatExp.Name = "buttonZadatExp";
            this.buttonZadatExp.Size = new System.Drawing.Size(75, 20);
            this.buttonZadatExp.TabIndex = 49;
            this.buttonZadatExp.Text = "Zadat ručně";
            this.buttonZadatExp.UseVisualStyleBackColor = true;
            this.buttonZadatExp.Click += new System.EventHandler(this.buttonZadatExp_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 366);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 54;
            this.label10.Text = "Expertní metoda";
            // 
            // buttonUpravitBezExp
            // 
            this.buttonUpravitBezExp.Location = new System.Drawing.Point(298, 679);
            this.buttonUpravitBezExp.Name = "buttonUpravitBezExp";
            this.buttonUpravitBezExp.Size = new System.Drawing.Size(240, 20);
            this.buttonUpravitBezExp.TabIndex = 57;
            this.buttonUpravitBezExp.Text = "Upravit bezrizikové aktivum";
            this.buttonUpravitBezExp.UseVisualStyleBackColor = true;
            this.buttonUpravitBezExp.Click += new System.EventHandler(this.buttonUpravitBezExp_Click);
            // 
            // buttonOdebratBezExp
            // 
            this.buttonOdebratBezExp.Location = new System.Drawing.Point(298, 653);
            this.buttonOdebratBezExp.Name = "buttonOdebratBezExp";
            this.buttonOdebratBezExp.Size = new System.Drawing.Size(240, 20);
            this.buttonOdebratBezExp.TabIndex = 56;
            this.buttonOdebratBezExp.Text = "Odebrat bezrizikové aktivum";
            this.buttonOdebratBezExp.UseVisualStyleBackColor = true;
            this.buttonOdebratBezExp.Click += new System.EventHandler(this.buttonOdebratBezExp_Click);
            // 
            // buttonBezRizExp
            // 
            this.buttonBezRizExp.Location = new System.Drawing.Point(298, 625);
            this.buttonBezRizExp.Name = "buttonBezRizExp";
            this.buttonBezRizExp.Size = new System.Drawing.Size(240, 20);
            this.buttonBezRizExp.TabIndex = 55;
            this.buttonBezRizExp.Text = "Přidat bezrizikové aktivum";
            this.buttonBezRizExp.UseVisualStyleBackColor = true;
            this.buttonBezRizExp.Click += new System.EventHandler(this.buttonBezRizExp_Click);
            // 
            // dataGridViewKorelExp
            // 
            this.dataGridViewKorelExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKorelExp.ColumnHeadersVisible = false;
            this.dataGridViewKorelExp.Location = new System.Drawing.Point(880, 528);
            this.dataGridViewKorelExp.Name = "dataGridViewKorelExp";
            this.dataGridViewKorelExp.ReadOnly = true;
            this.dataGridViewKorelExp.RowHeadersVisible = false;
            this.dataGridViewKorelExp.RowHeadersWidth = 35;
            this.dataGridViewKorelExp.ShowEditingIcon = false;
            this.dataGridViewKorelExp.Size = new System.Drawing.Size(200, 170);
            this.dataGridViewKorelExp.TabIndex = 60;
            // 
            // dataGridViewKovExp
            // 
            this.dataGridViewKovExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKovExp.ColumnHeadersVisible = false;
            this.dataGridViewKovExp.Location = new System.Drawing.Point(665, 529);
            this.dataGridViewKovExp.Name = "dataGridViewKovExp";
            this.dataGridViewKovExp.ReadOnly = true;
            this.dataGridViewKovExp.RowHeadersVisible = false;
            this.dataGridViewKovExp.RowHeadersWidth = 35;
            this.dataGridViewKovExp.ShowEditingIcon = false;
            this.dataGridViewKovExp.Size = new System.Drawing.Size(200, 170);
            this.dataGridViewKovExp.TabIndex = 59;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(662, 517);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(186, 13);
            this.label11.TabIndex = 58;
            this.label11.Text = "Matice kovariance a korelační matice";
            // 
            // buttonUpravVahuExp
            // 
            this.buttonUpravVahuExp.Location = new System.Drawing.Point(932, 407);
            this.buttonUpravVahuExp.Name = "buttonUpravVahuExp";
            this.buttonUpravVahuExp.Size = new System.Drawing.Size(75, 23);
            this.buttonUpravVahuExp.TabIndex = 71;
            this.buttonUpravVahuExp.Text = "Uprav váhu";
            this.buttonUpravVahuExp.UseVisualStyleBackColor = true;
            this.buttonUpravVahuExp.Click += new System.EventHandler(this.buttonUpravVahuExp_Click);
            // 
            // numericUpDownVahyExp
            // 
            this.numericUpDownVahyExp.DecimalPlaces = 2;
            this.numericUpDownVahyExp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownVahyExp.Location = new System.Drawing.Point(851, 410);
            this.numericUpDownVahyExp.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownVahyExp.Name = "numericUpDownVahyExp";
            this.numericUpDownVahyExp.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownVahyExp.TabIndex = 70;
            this.numericUpDownVahyExp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(685, 437);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 13);
            this.label12.TabIndex = 69;
            this.label12.Text = "Očekávaný výnos portfolia v %:";
            // 
            // radioButtonVahyExp
            // 
            this.radioButtonVahyExp.AutoSize = true;
            this.radioButtonVahyExp.Location = new System.Drawing.Point(15, 7);
            this.radioButtonVahyExp.Name = "radioButtonVahyExp";
            this.radioButtonVahyExp.Size = new System.Drawing.Size(14, 13);
            this.radioButtonVahyExp.TabIndex = 68;
            this.radioButtonVahyExp.TabStop = true;
            this.radioButtonVahyExp.UseVisualStyleBackColor = true;
            this.radioButtonVahyExp.CheckedChanged += new System.EventHandler(this.radioButtonVahyExp_CheckedChanged);
            // 
            // radioButtonVynosExp
            // 
            this.radioButtonVynosExp.AutoSize = true;
            this.radioButtonVynosExp.Location = new System.Drawing.Point(15, 34);
            this.radioButtonVynosExp.Name = "radioButtonVynosExp";
            this.radioButtonVynosExp.Size = new System.Drawing.Size(14, 13);
            this.radioButtonVynosExp.TabIndex = 67;
            this.radioButtonVynosExp.TabStop = true;
            this.radioButtonVynosExp.UseVisualStyleBackColor = true;
            this.radioButtonVynosExp.CheckedChanged += new System.EventHandler(this.radioButtonVynosExp_CheckedChanged);
            // 
            // radioButtonRizikoExp
            // 
            this.radioButtonRizikoExp.AutoSize = true;
            this.radioButtonRizikoExp.Location = new System.Drawing.Point(15, 60);
            this.radioButtonRizikoExp.Name = "radioButtonRizikoExp";
            this.radioButtonRizikoExp.Size = new System.Drawing.Size(14, 13);
            this.radioButtonRizikoExp.TabIndex = 66;
            this.radioButtonRizikoExp.TabStop = true;
            this.radioButtonRizikoExp.UseVisualStyleBackColor = true;
            this.radioButtonRizikoExp.CheckedChanged += new System.EventHandler(this.radioButtonRizikoExp_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(685, 463);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 13);
            this.label13.TabIndex = 65;
            this.label13.Text = "Riziko změny výnosu v %:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(685, 412);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(160, 13);
            this.label14.TabIndex = 64;
            this.label14.Text = "Riziko a výnos ze zadaných vah";
            // 
            // buttonSpoctiVahyExp
            // 
            this.buttonSpoctiVahyExp.Location = new System.Drawing.Point(823, 493);
            this.buttonSpoctiVahyExp.Name = "buttonSpoctiVahyExp";
            this.buttonSpoctiVahyExp.Size = new System.Drawing.Size(257, 21);
            this.buttonSpoctiVahyExp.TabIndex = 63;
            this.buttonSpoctiVahyExp.Text = "Spočti váhy, riziko či výnos";
            this.buttonSpoctiVahyExp.UseVisualStyleBackColor = true;
            this.buttonSpoctiVahyExp.Click += new System.EventHandler(this.buttonSpoctiVahyExp_Click);
            // 
            // numericUpDownRizikoExp
            // 
            this.numericUpDownRizikoExp.DecimalPlaces = 2;
            this.numericUpDownRizikoExp.Location = new System.Drawing.Point(851, 458);
            this.numericUpDownRizikoExp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownRizikoExp.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDownRizikoExp.Name = "numericUpDownRizikoExp";
            this.numericUpDownRizikoExp.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownRizikoExp.TabIndex = 62;
            this.numericUpDownRizikoExp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownVynosExp
            // 
            this.numericUpDownVynosExp.DecimalPlaces = 2;
            this.numericUpDownVynosExp.Location = new System.Drawing.Point(851, 435);
            this.numericUpDownVynosExp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownVynosExp.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDownVynosExp.Name = "numericUpDownVynosExp";
            this.numericUpDownVynosExp.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownVynosExp.TabIndex = 61;
            this.numericUpDownVynosExp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonRizikoExp);
            this.panel1.Controls.Add(this.radioButtonVynosExp);
            this.panel1.Controls.Add(this.radioButtonVahyExp);
            this.panel1.Location = new System.Drawing.Point(650, 405);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(29, 84);
            this.panel1.TabIndex = 73;
            // 
            // buttonUlozPortExp
            // 
            this.buttonUlozPortExp.Location = new System.Drawing.Point(553, 625);
            this.buttonUlozPortExp.Name = "buttonUlozPortExp";
            this.buttonUlozPortExp.Size = new System.Drawing.Size(65, 50);
            this.buttonUlozPortExp.TabIndex = 74;
            this.buttonUlozPortExp.Text = "Uložit portfolio";
            this.buttonUlozPortExp.UseVisualStyleBackColor = true;
            this.buttonUlozPortExp.Click += new System.EventHandler(this.buttonUlozPortExp_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(295, 388);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(184, 13);
            this.label15.TabIndex = 75;
            this.label15.Text = "Portfolio sestavené z expertní metody";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 710);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.buttonUlozPortExp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.numericUpDownVahyExp);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.buttonUpravVahuExp);
            this.Controls.Add(this.buttonSpoctiVahyExp);
            this.Controls.Add(this.numericUpDownRizikoExp);
            this.Controls.Add(this.numericUpDownVynosExp);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dataGridViewKorelExp);
            this.Controls.Add(this.dataGridViewKovExp);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buttonUpravitBezExp);
            this.Controls.Add(this.buttonOdebratBezExp);
            this.Controls.Add(this.buttonBezRizExp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.buttonNacistExp);
            this.Controls.Add(this.buttonUlozitExp);
            this.Controls.Add(this.buttonUpravitExp);
            this.Controls.Add(this.buttonVymazatExp);
            this.Controls.Add(this.buttonZadatExp);
            this.Controls.Add(this.dataGridViewKorelacni);
            this.Controls.Add(this.buttonUpravVahy);
            this.Controls.Add(this.numericUpDownVahy);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.radioButtonVahy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listViewVahyExp);
            this.Controls.Add(this.listViewPortfolioExp);
            this.Controls.Add(this.buttonExpZPort);
            this.Controls.Add(this.buttonExpPort);
            this.Controls.Add(this.listViewAkcieExp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButtonV);
            this.Controls.Add(this.radioButtonR);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonUlozitPortfolio);
            this.Controls.Add(this.buttonSpoctiVahy);
            this.Controls.Add(this.numericUpDownRiziko);
            this.Controls.Add(this.numericUpDownVynos);
            this.Controls.Add(this.listViewVahy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonUpravitBez);
            this.Controls.Add(this.buttonOdebratBezrizikove);
            this.Controls.Add(this.buttonPridatBez);
            this.Controls.Add(this.buttonNacistAkcie);
            this.Controls.Add(this.buttonUlozitAkcie);
            this.Controls.Add(this.buttonZPortfolia);
            this.Controls.Add(this.buttonDoPortfolia);
            this.Controls.Add(this.listViewPortfolio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonUpravit);
            this.Controls.Add(this.buttonVymazat);
            this.Controls.Add(this.buttonPridat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listViewAkcie);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teorie Portfolia";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVynos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRiziko)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVahy)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKorelacni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKorelExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKovExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVahyExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRizikoExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVynosExp)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewAkcie;
        private System.Windows.Forms.ColumnHeader columnHeaderNazev;
        private System.Windows.Forms.ColumnHeader columnHeaderVynos;
        private System.Windows.Forms.ColumnHeader columnHeaderRiziko;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonPridat;
        private System.Windows.Forms.Button buttonVymazat;
        private System.Windows.Forms.Button buttonUpravit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView listViewPortfolio;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button buttonDoPortfolia;
        private System.Windows.Forms.Button buttonZPortfolia;
        private System.Windows.Forms.Button buttonUlozitAkcie;
        private System.Windows.Forms.Button buttonNacistAkcie;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button buttonPridatBez;
        private System.Windows.Forms.Button buttonOdebratBezrizikove;
        private System.Windows.Forms.Button buttonUpravitBez;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listViewVahy;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.NumericUpDown numericUpDownVynos;
        private System.Windows.Forms.NumericUpDown numericUpDownRiziko;
        private System.Windows.Forms.Button buttonSpoctiVahy;
        private System.Windows.Forms.Button buttonUlozitPortfolio;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioButtonR;
        private System.Windows.Forms.RadioButton radioButtonV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView listViewAkcieExp;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button buttonExpPort;
        private System.Windows.Forms.Button buttonExpZPort;
        private System.Windows.Forms.ListView listViewPortfolioExp;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ListView listViewVahyExp;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonVahy;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownVahy;
        private System.Windows.Forms.Button buttonUpravVahy;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewKorelacni;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.Button buttonNacistExp;
        private System.Windows.Forms.Button buttonUlozitExp;
        private System.Windows.Forms.Button buttonUpravitExp;
        private System.Windows.Forms.Button buttonVymazatExp;
        private System.Windows.Forms.Button buttonZadatExp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonUpravitBezExp;
        private System.Windows.Forms.Button buttonOdebratBezExp;
        private System.Windows.Forms.Button buttonBezRizExp;
        private System.Windows.Forms.DataGridView dataGridViewKorelExp;
        private System.Windows.Forms.DataGridView dataGridViewKovExp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonUpravVahuExp;
        private System.Windows.Forms.NumericUpDown numericUpDownVahyExp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton radioButtonVahyExp;
        private System.Windows.Forms.RadioButton radioButtonVynosExp;
        private System.Windows.Forms.RadioButton radioButtonRizikoExp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonSpoctiVahyExp;
        private System.Windows.Forms.NumericUpDown numericUpDownRizikoExp;
        private System.Windows.Forms.NumericUpDown numericUpDownVynosExp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonUlozPortExp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHM;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEXP;
        private System.Windows.Forms.Label label15;
    }
}
