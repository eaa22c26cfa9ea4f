namespace SSF_SRWF
{
    public partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// The head of the designer code: creates every control, lays out the connection bar and
        /// the robot tab, starts groupBox16, then hands on to the other tabs and the tail.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AI1 = new System.Windows.Forms.TextBox();
            this.AI2 = new System.Windows.Forms.TextBox();
            this.AI3 = new System.Windows.Forms.TextBox();
            this.AI4 = new System.Windows.Forms.TextBox();
            this.ATfield = new System.Windows.Forms.CheckBox();
            this.AutoUpdate = new System.Windows.Forms.CheckBox();
            this.Baseaddr = new System.Windows.Forms.TextBox();
            this.DamageFormulaBase = new System.Windows.Forms.RadioButton();
            this.ENplus = new System.Windows.Forms.CheckBox();
            this.Enegy = new System.Windows.Forms.TextBox();
            this.Ffix = new System.Windows.Forms.RadioButton();
            this.Final = new System.Windows.Forms.RadioButton();
            this.Ifield = new System.Windows.Forms.CheckBox();
            this.MaxMP = new System.Windows.Forms.TextBox();
            this.NE = new System.Windows.Forms.CheckBox();
            this.SAVE = new System.Windows.Forms.Button();
            this.SHI = new System.Windows.Forms.CheckBox();
            this.SYN = new System.Windows.Forms.CheckBox();
            this.TA = new System.Windows.Forms.CheckBox();
            this.TE = new System.Windows.Forms.CheckBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.UnitEnergy = new System.Windows.Forms.TextBox();
            this.UnitHitPoints = new System.Windows.Forms.TextBox();
            this.UnitPosX = new System.Windows.Forms.TextBox();
            this.UnitPosY = new System.Windows.Forms.TextBox();
            this.VerCombo = new System.Windows.Forms.ComboBox();
            this.aaa = new System.Windows.Forms.Label();
            this.adressrange = new System.Windows.Forms.TextBox();
            this.agi = new System.Windows.Forms.TextBox();
            this.agiplus = new System.Windows.Forms.TextBox();
            this.air = new System.Windows.Forms.ComboBox();
            this.allEnemySpyed = new System.Windows.Forms.Button();
            this.allchange = new System.Windows.Forms.RadioButton();
            this.allchangelevel = new System.Windows.Forms.TextBox();
            this.allenemy = new System.Windows.Forms.RadioButton();
            this.allexp = new System.Windows.Forms.TextBox();
            this.allmoney = new System.Windows.Forms.TextBox();
            this.allplus = new System.Windows.Forms.RadioButton();
            this.allpluslevel = new System.Windows.Forms.TextBox();
            this.ally = new System.Windows.Forms.RadioButton();
            this.allyint = new System.Windows.Forms.TextBox();
            this.armors = new System.Windows.Forms.TextBox();
            this.asukaSynchro = new System.Windows.Forms.TextBox();
            this.atk = new System.Windows.Forms.TextBox();
            this.attackatk = new System.Windows.Forms.TextBox();
            this.attackdamage = new System.Windows.Forms.TextBox();
            this.attacker = new System.Windows.Forms.ComboBox();
            this.attackisatk = new System.Windows.Forms.CheckBox();
            this.attackisshot = new System.Windows.Forms.CheckBox();
            this.attacklove = new System.Windows.Forms.ComboBox();
            this.attackpilot = new System.Windows.Forms.ComboBox();
            this.attackpilottekisei = new System.Windows.Forms.TextBox();
            this.attackshot = new System.Windows.Forms.TextBox();
            this.attacksync = new System.Windows.Forms.TextBox();
            this.attackunittekisei = new System.Windows.Forms.TextBox();
            this.attackweapon = new System.Windows.Forms.ComboBox();
            this.attackweptekisei = new System.Windows.Forms.ComboBox();
            this.attackwill = new System.Windows.Forms.TextBox();
            this.attplus = new System.Windows.Forms.TextBox();
            this.attribute1 = new System.Windows.Forms.CheckBox();
            this.attribute2 = new System.Windows.Forms.CheckBox();
            this.attribute3 = new System.Windows.Forms.CheckBox();
            this.attribute4 = new System.Windows.Forms.CheckBox();
            this.attribute5 = new System.Windows.Forms.CheckBox();
            this.aurabarri = new System.Windows.Forms.CheckBox();
            this.auracheck = new System.Windows.Forms.CheckBox();
            this.auraeff = new System.Windows.Forms.CheckBox();
            this.aurafighter = new System.Windows.Forms.ComboBox();
            this.averageplus = new System.Windows.Forms.RadioButton();
            this.battleAnime = new System.Windows.Forms.CheckBox();
            this.battleDebug = new System.Windows.Forms.CheckBox();
            this.battleLV = new System.Windows.Forms.TextBox();
            this.battleUnitIndex = new System.Windows.Forms.ComboBox();
            this.battleUnitPilot = new System.Windows.Forms.TextBox();
            this.battleUnitchange = new System.Windows.Forms.ComboBox();
            this.battlelink = new System.Windows.Forms.TextBox();
            this.battlemusic = new System.Windows.Forms.ComboBox();
            this.battleunits = new System.Windows.Forms.TextBox();
            this.battleunitsbelong = new System.Windows.Forms.ComboBox();
            this.beam = new System.Windows.Forms.CheckBox();
            this.beamc = new System.Windows.Forms.CheckBox();
            this.belong1 = new System.Windows.Forms.CheckBox();
            this.belong2 = new System.Windows.Forms.CheckBox();
            this.belong4 = new System.Windows.Forms.CheckBox();
            this.belong8 = new System.Windows.Forms.CheckBox();
            this.booster = new System.Windows.Forms.CheckBox();
            this.boosterbig = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.captain = new System.Windows.Forms.CheckBox();
            this.charactor = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.cnt = new System.Windows.Forms.TextBox();
            this.cntplus = new System.Windows.Forms.TextBox();
            this.codeOutput = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.controlEnemy = new System.Windows.Forms.CheckBox();
            this.crit = new System.Windows.Forms.CheckBox();
            this.damagecalc = new System.Windows.Forms.RichTextBox();
            this.display = new System.Windows.Forms.CheckBox();
            this.doryoku = new System.Windows.Forms.CheckBox();
            this.endlessPhase = new System.Windows.Forms.CheckBox();
            this.enemyRangeOff = new System.Windows.Forms.RadioButton();
            this.enemyRangeOn = new System.Windows.Forms.RadioButton();
            this.female = new System.Windows.Forms.RadioButton();
            this.firstenemy = new System.Windows.Forms.RadioButton();
            this.gainitem = new System.Windows.Forms.ComboBox();
            this.getexp = new System.Windows.Forms.TextBox();
            this.getmoney = new System.Windows.Forms.TextBox();
            this.ground = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.guard = new System.Windows.Forms.ComboBox();
            this.guarder = new System.Windows.Forms.ComboBox();
            this.guardlove = new System.Windows.Forms.ComboBox();
            this.guardpilot = new System.Windows.Forms.ComboBox();
            this.guardpilottekisei = new System.Windows.Forms.TextBox();
            this.guardplus = new System.Windows.Forms.ComboBox();
            this.guardpoint = new System.Windows.Forms.TextBox();
            this.guardunittekisei = new System.Windows.Forms.TextBox();
            this.guardwhereon = new System.Windows.Forms.ComboBox();
            this.guardwill = new System.Windows.Forms.TextBox();
            this.hicchu = new System.Windows.Forms.CheckBox();
            this.hirameki = new System.Windows.Forms.CheckBox();
            this.hit = new System.Windows.Forms.TextBox();
            this.hitp = new System.Windows.Forms.TextBox();
            this.hitplus = new System.Windows.Forms.TextBox();
            this.ideon = new System.Windows.Forms.TextBox();
            this.inTheGround = new System.Windows.Forms.RadioButton();
            this.inTheSky = new System.Windows.Forms.RadioButton();
            this.kakuran = new System.Windows.Forms.CheckBox();
            this.kakuremi = new System.Windows.Forms.CheckBox();
            this.kakusei = new System.Windows.Forms.CheckBox();
            this.kasoku = new System.Windows.Forms.CheckBox();
            this.kouun = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.limits = new System.Windows.Forms.TextBox();
            this.male = new System.Windows.Forms.RadioButton();
            this.memoryTable = new System.Windows.Forms.TextBox();
            this.mindplus = new System.Windows.Forms.TextBox();
            this.movOff = new System.Windows.Forms.CheckBox();
            this.move = new System.Windows.Forms.TextBox();
            this.moveLimitation = new System.Windows.Forms.CheckBox();
            this.moved = new System.Windows.Forms.CheckBox();
            this.namechangebox = new System.Windows.Forms.ComboBox();
            this.nazoeff = new System.Windows.Forms.CheckBox();
            this.nekketsu = new System.Windows.Forms.CheckBox();
            this.norikae = new System.Windows.Forms.ComboBox();
            this.nowSP = new System.Windows.Forms.TextBox();
            this.onGround = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openpilotstatus = new System.Windows.Forms.Button();
            this.openstackpilot = new System.Windows.Forms.Button();
            this.openstackunit = new System.Windows.Forms.Button();
            this.openunitstatus = new System.Windows.Forms.Button();
            this.partsslots = new System.Windows.Forms.ComboBox();
            this.pilexp = new System.Windows.Forms.TextBox();
            this.pilotCodeOutput = new System.Windows.Forms.Button();
            this.pilotIndex = new System.Windows.Forms.ComboBox();
            this.pilotair = new System.Windows.Forms.ComboBox();
            this.pilotgraphic = new System.Windows.Forms.ComboBox();
            this.pilotground = new System.Windows.Forms.ComboBox();
            this.pilotif = new System.Windows.Forms.RadioButton();
            this.pilotifif = new System.Windows.Forms.ComboBox();
            this.pilotifint = new System.Windows.Forms.TextBox();
            this.pilotnorikae = new System.Windows.Forms.ComboBox();
            this.pilotsea = new System.Windows.Forms.ComboBox();
            this.pilotspace = new System.Windows.Forms.ComboBox();
            this.pull = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.readerbox = new System.Windows.Forms.TextBox();
            this.readerbutton = new System.Windows.Forms.Button();
            this.reiSynchro = new System.Windows.Forms.TextBox();
            this.repair = new System.Windows.Forms.TextBox();
            this.robheavy = new System.Windows.Forms.TextBox();
            this.robot = new System.Windows.Forms.ComboBox();
            this.robotIndex = new System.Windows.Forms.ComboBox();
            this.robotNext = new System.Windows.Forms.Button();
            this.robotPrev = new System.Windows.Forms.Button();
            this.robotgraphic = new System.Windows.Forms.ComboBox();
            this.robtoll = new System.Windows.Forms.TextBox();
            this.sceAllOff = new System.Windows.Forms.Button();
            this.sceAllOn = new System.Windows.Forms.Button();
            this.screw = new System.Windows.Forms.CheckBox();
            this.sea = new System.Windows.Forms.ComboBox();
            this.seaWep = new System.Windows.Forms.TextBox();
            this.seaWepList = new System.Windows.Forms.ListBox();
            this.searchPilot = new System.Windows.Forms.TextBox();
            this.searchPilotList = new System.Windows.Forms.ListBox();
            this.searchprocess = new System.Windows.Forms.TextBox();
            this.shal = new System.Windows.Forms.RadioButton();
            this.sham = new System.Windows.Forms.RadioButton();
            this.shas = new System.Windows.Forms.RadioButton();
            this.shass = new System.Windows.Forms.RadioButton();
            this.shinjiSynchro = new System.Windows.Forms.TextBox();
            this.ship = new System.Windows.Forms.CheckBox();
            this.shot = new System.Windows.Forms.TextBox();
            this.shotplus = new System.Windows.Forms.TextBox();
            this.showform3 = new System.Windows.Forms.Button();
            this.shuchu = new System.Windows.Forms.CheckBox();
            this.size = new System.Windows.Forms.ComboBox();
            this.skills1 = new System.Windows.Forms.CheckBox();
            this.skills2 = new System.Windows.Forms.CheckBox();
            this.skills3 = new System.Windows.Forms.CheckBox();
            this.smashed = new System.Windows.Forms.CheckBox();
            this.sortie = new System.Windows.Forms.RadioButton();
            this.sortieint = new System.Windows.Forms.TextBox();
            this.space = new System.Windows.Forms.ComboBox();
            this.special1 = new System.Windows.Forms.ComboBox();
            this.special2 = new System.Windows.Forms.ComboBox();
            this.special3 = new System.Windows.Forms.ComboBox();
            this.special4 = new System.Windows.Forms.ComboBox();
            this.special11 = new System.Windows.Forms.ComboBox();
            this.special22 = new System.Windows.Forms.ComboBox();
            this.special33 = new System.Windows.Forms.ComboBox();
            this.special44 = new System.Windows.Forms.ComboBox();
            this.speeds = new System.Windows.Forms.TextBox();
            this.spyed = new System.Windows.Forms.CheckBox();
            this.srp = new System.Windows.Forms.TextBox();
            this.startAddress = new System.Windows.Forms.TextBox();
            this.suna = new System.Windows.Forms.CheckBox();
            this.synchroplus = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tamashii = new System.Windows.Forms.CheckBox();
            this.tech = new System.Windows.Forms.TextBox();
            this.techplus = new System.Windows.Forms.TextBox();
            this.tekagen = new System.Windows.Forms.CheckBox();
            this.teppeki = new System.Windows.Forms.CheckBox();
            this.tranceform = new System.Windows.Forms.ComboBox();
            this.tuned = new System.Windows.Forms.TextBox();
            this.tunenum = new System.Windows.Forms.TextBox();
            this.tunenumber = new System.Windows.Forms.RadioButton();
            this.tuneplus = new System.Windows.Forms.RadioButton();
            this.tuneplusnum = new System.Windows.Forms.TextBox();
            this.tuneupradio = new System.Windows.Forms.RadioButton();
            this.type = new System.Windows.Forms.ComboBox();
            this.underalfa = new System.Windows.Forms.TextBox();
            this.unitif = new System.Windows.Forms.RadioButton();
            this.unitifif = new System.Windows.Forms.ComboBox();
            this.unitifint = new System.Windows.Forms.TextBox();
            this.unitifparam = new System.Windows.Forms.ComboBox();
            this.upperalfa = new System.Windows.Forms.TextBox();
            this.vigor = new System.Windows.Forms.TextBox();
            this.wAction = new System.Windows.Forms.CheckBox();
            this.weaponspage = new System.Windows.Forms.ComboBox();
            this.weapontuneupnum = new System.Windows.Forms.RadioButton();
            this.weapontuneupnumnum = new System.Windows.Forms.TextBox();
            this.weapontuneupplus = new System.Windows.Forms.RadioButton();
            this.weapontuneupplusnum = new System.Windows.Forms.TextBox();
            this.weapontuneupradio = new System.Windows.Forms.RadioButton();
            this.whereon = new System.Windows.Forms.ComboBox();
            this.writeSys = new System.Windows.Forms.Button();
            this.writepirot = new System.Windows.Forms.Button();
            this.x01 = new System.Windows.Forms.CheckBox();
            this.x80 = new System.Windows.Forms.CheckBox();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TabControl.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "プロセス";
            // 
            // searchprocess
            // 
            this.searchprocess.Location = new System.Drawing.Point(70, 12);
            this.searchprocess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.searchprocess.Name = "searchprocess";
            this.searchprocess.Size = new System.Drawing.Size(60, 22);
            this.searchprocess.TabIndex = 1;
            this.searchprocess.Text = "SSF";
            // 
            // VerCombo
            // 
            this.VerCombo.FormattingEnabled = true;
            this.VerCombo.Location = new System.Drawing.Point(136, 12);
            this.VerCombo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.VerCombo.Name = "VerCombo";
            this.VerCombo.Size = new System.Drawing.Size(120, 23);
            this.VerCombo.TabIndex = 2;
            this.VerCombo.SelectedIndexChanged += new System.EventHandler(this.VerCombo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "アドレス";
            // 
            // Baseaddr
            // 
            this.Baseaddr.Location = new System.Drawing.Point(320, 12);
            this.Baseaddr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Baseaddr.Name = "Baseaddr";
            this.Baseaddr.Size = new System.Drawing.Size(110, 22);
            this.Baseaddr.TabIndex = 4;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(436, 11);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 29);
            this.button2.TabIndex = 5;
            this.button2.Text = "登録";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(490, 11);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(50, 29);
            this.button3.TabIndex = 6;
            this.button3.Text = "削除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(546, 11);
            this.button13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(60, 29);
            this.button13.TabIndex = 7;
            this.button13.Text = "接続";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(610, 11);
            this.button15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(60, 29);
            this.button15.TabIndex = 8;
            this.button15.Text = "開く";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // showform3
            // 
            this.showform3.Location = new System.Drawing.Point(674, 11);
            this.showform3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.showform3.Name = "showform3";
            this.showform3.Size = new System.Drawing.Size(55, 29);
            this.showform3.TabIndex = 9;
            this.showform3.Text = "戦場";
            this.showform3.UseVisualStyleBackColor = true;
            this.showform3.Click += new System.EventHandler(this.showform3_Click);
            // 
            // AutoUpdate
            // 
            this.AutoUpdate.AutoSize = true;
            this.AutoUpdate.Location = new System.Drawing.Point(736, 14);
            this.AutoUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AutoUpdate.Name = "AutoUpdate";
            this.AutoUpdate.Size = new System.Drawing.Size(89, 19);
            this.AutoUpdate.TabIndex = 10;
            this.AutoUpdate.Text = "自動更新";
            this.AutoUpdate.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(12, 44);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(89, 19);
            this.checkBox4.TabIndex = 11;
            this.checkBox4.Text = "拡大表示";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // namechangebox
            // 
            this.namechangebox.FormattingEnabled = true;
            this.namechangebox.Location = new System.Drawing.Point(110, 42);
            this.namechangebox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.namechangebox.Name = "namechangebox";
            this.namechangebox.Size = new System.Drawing.Size(150, 23);
            this.namechangebox.TabIndex = 12;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabPage1);
            this.TabControl.Controls.Add(this.tabPage2);
            this.TabControl.Controls.Add(this.tabPage7);
            this.TabControl.Controls.Add(this.tabPage3);
            this.TabControl.Controls.Add(this.tabPage4);
            this.TabControl.Controls.Add(this.tabPage6);
            this.TabControl.Controls.Add(this.tabPage12);
            this.TabControl.Location = new System.Drawing.Point(12, 70);
            this.TabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(813, 711);
            this.TabControl.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.robotIndex);
            this.tabPage1.Controls.Add(this.robotPrev);
            this.tabPage1.Controls.Add(this.robotNext);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.codeOutput);
            this.tabPage1.Controls.Add(this.SAVE);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Size = new System.Drawing.Size(805, 682);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ロボット";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Location = new System.Drawing.Point(8, 45);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(785, 565);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10.Controls.Add(this.label3);
            this.tabPage10.Controls.Add(this.hitp);
            this.tabPage10.Controls.Add(this.label4);
            this.tabPage10.Controls.Add(this.Enegy);
            this.tabPage10.Controls.Add(this.label5);
            this.tabPage10.Controls.Add(this.speeds);
            this.tabPage10.Controls.Add(this.label6);
            this.tabPage10.Controls.Add(this.armors);
            this.tabPage10.Controls.Add(this.label7);
            this.tabPage10.Controls.Add(this.limits);
            this.tabPage10.Controls.Add(this.label12);
            this.tabPage10.Controls.Add(this.repair);
            this.tabPage10.Controls.Add(this.label22);
            this.tabPage10.Controls.Add(this.type);
            this.tabPage10.Controls.Add(this.label85);
            this.tabPage10.Controls.Add(this.getmoney);
            this.tabPage10.Controls.Add(this.label86);
            this.tabPage10.Controls.Add(this.getexp);
            this.tabPage10.Controls.Add(this.label87);
            this.tabPage10.Controls.Add(this.robtoll);
            this.tabPage10.Controls.Add(this.label89);
            this.tabPage10.Controls.Add(this.label88);
            this.tabPage10.Controls.Add(this.robheavy);
            this.tabPage10.Controls.Add(this.label90);
            this.tabPage10.Controls.Add(this.label20);
            this.tabPage10.Controls.Add(this.partsslots);
            this.tabPage10.Controls.Add(this.label21);
            this.tabPage10.Controls.Add(this.size);
            this.tabPage10.Controls.Add(this.label13);
            this.tabPage10.Controls.Add(this.move);
            this.tabPage10.Controls.Add(this.label8);
            this.tabPage10.Controls.Add(this.air);
            this.tabPage10.Controls.Add(this.label9);
            this.tabPage10.Controls.Add(this.ground);
            this.tabPage10.Controls.Add(this.label10);
            this.tabPage10.Controls.Add(this.sea);
            this.tabPage10.Controls.Add(this.label11);
            this.tabPage10.Controls.Add(this.space);
            this.tabPage10.Controls.Add(this.robot);
            this.tabPage10.Controls.Add(this.robotgraphic);
            this.tabPage10.Controls.Add(this.shass);
            this.tabPage10.Controls.Add(this.shas);
            this.tabPage10.Controls.Add(this.sham);
            this.tabPage10.Controls.Add(this.shal);
            this.tabPage10.Controls.Add(this.label23);
            this.tabPage10.Controls.Add(this.norikae);
            this.tabPage10.Controls.Add(this.groupBox15);
            this.tabPage10.Controls.Add(this.tranceform);
            this.tabPage10.Controls.Add(this.booster);
            this.tabPage10.Controls.Add(this.boosterbig);
            this.tabPage10.Controls.Add(this.auraeff);
            this.tabPage10.Controls.Add(this.screw);
            this.tabPage10.Controls.Add(this.suna);
            this.tabPage10.Controls.Add(this.nazoeff);
            this.tabPage10.Controls.Add(this.groupBox16);
            this.tabPage10.Location = new System.Drawing.Point(4, 25);
            this.tabPage10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage10.Size = new System.Drawing.Size(777, 536);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "基本データ";
            // 
            // hitp
            // 
            this.hitp.Location = new System.Drawing.Point(95, 17);
            this.hitp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hitp.Name = "hitp";
            this.hitp.Size = new System.Drawing.Size(108, 22);
            this.hitp.TabIndex = 1;
            this.hitp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // robot
            // 
            this.robot.FormattingEnabled = true;
            this.robot.Location = new System.Drawing.Point(436, 14);
            this.robot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.robot.Name = "robot";
            this.robot.Size = new System.Drawing.Size(268, 23);
            this.robot.TabIndex = 50;
            // 
            // robotgraphic
            // 
            this.robotgraphic.FormattingEnabled = true;
            this.robotgraphic.Location = new System.Drawing.Point(436, 45);
            this.robotgraphic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.robotgraphic.Name = "robotgraphic";
            this.robotgraphic.Size = new System.Drawing.Size(268, 23);
            this.robotgraphic.TabIndex = 51;
            // 
            // shass
            // 
            this.shass.AutoSize = true;
            this.shass.Location = new System.Drawing.Point(436, 80);
            this.shass.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.shass.Name = "shass";
            this.shass.Size = new System.Drawing.Size(45, 19);
            this.shass.TabIndex = 52;
            this.shass.Text = "SS";
            this.shass.UseVisualStyleBackColor = true;
            // 
            // shas
            // 
            this.shas.AutoSize = true;
            this.shas.Location = new System.Drawing.Point(496, 80);
            this.shas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.shas.Name = "shas";
            this.shas.Size = new System.Drawing.Size(45, 19);
            this.shas.TabIndex = 53;
            this.shas.Text = "S";
            this.shas.UseVisualStyleBackColor = true;
            // 
            // sham
            // 
            this.sham.AutoSize = true;
            this.sham.Location = new System.Drawing.Point(556, 80);
            this.sham.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sham.Name = "sham";
            this.sham.Size = new System.Drawing.Size(45, 19);
            this.sham.TabIndex = 54;
            this.sham.Text = "M";
            this.sham.UseVisualStyleBackColor = true;
            // 
            // shal
            // 
            this.shal.AutoSize = true;
            this.shal.Location = new System.Drawing.Point(616, 80);
            this.shal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.shal.Name = "shal";
            this.shal.Size = new System.Drawing.Size(45, 19);
            this.shal.TabIndex = 55;
            this.shal.Text = "L";
            this.shal.UseVisualStyleBackColor = true;
            // 
            // tranceform
            // 
            this.tranceform.FormattingEnabled = true;
            this.tranceform.Location = new System.Drawing.Point(95, 358);
            this.tranceform.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tranceform.Name = "tranceform";
            this.tranceform.Size = new System.Drawing.Size(330, 23);
            this.tranceform.TabIndex = 56;
            // 
            // booster
            // 
            this.booster.AutoSize = true;
            this.booster.Location = new System.Drawing.Point(436, 345);
            this.booster.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.booster.Name = "booster";
            this.booster.Size = new System.Drawing.Size(100, 19);
            this.booster.TabIndex = 57;
            this.booster.Text = "ブースター";
            this.booster.UseVisualStyleBackColor = true;
            // 
            // boosterbig
            // 
            this.boosterbig.AutoSize = true;
            this.boosterbig.Location = new System.Drawing.Point(541, 345);
            this.boosterbig.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.boosterbig.Name = "boosterbig";
            this.boosterbig.Size = new System.Drawing.Size(100, 19);
            this.boosterbig.TabIndex = 58;
            this.boosterbig.Text = "大ブースター";
            this.boosterbig.UseVisualStyleBackColor = true;
            // 
            // auraeff
            // 
            this.auraeff.AutoSize = true;
            this.auraeff.Location = new System.Drawing.Point(646, 345);
            this.auraeff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.auraeff.Name = "auraeff";
            this.auraeff.Size = new System.Drawing.Size(100, 19);
            this.auraeff.TabIndex = 59;
            this.auraeff.Text = "オーラ";
            this.auraeff.UseVisualStyleBackColor = true;
            // 
            // screw
            // 
            this.screw.AutoSize = true;
            this.screw.Location = new System.Drawing.Point(436, 367);
            this.screw.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.screw.Name = "screw";
            this.screw.Size = new System.Drawing.Size(100, 19);
            this.screw.TabIndex = 60;
            this.screw.Text = "スクリュー";
            this.screw.UseVisualStyleBackColor = true;
            // 
            // suna
            // 
            this.suna.AutoSize = true;
            this.suna.Location = new System.Drawing.Point(541, 367);
            this.suna.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.suna.Name = "suna";
            this.suna.Size = new System.Drawing.Size(100, 19);
            this.suna.TabIndex = 61;
            this.suna.Text = "砂煙";
            this.suna.UseVisualStyleBackColor = true;
            // 
            // nazoeff
            // 
            this.nazoeff.AutoSize = true;
            this.nazoeff.Location = new System.Drawing.Point(646, 367);
            this.nazoeff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nazoeff.Name = "nazoeff";
            this.nazoeff.Size = new System.Drawing.Size(100, 19);
            this.nazoeff.TabIndex = 62;
            this.nazoeff.Text = "？？";
            this.nazoeff.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBox1);
            this.groupBox16.Controls.Add(this.x01);
            this.InitializeRobotAndPilotTabs();
            this.InitializePilotWeaponSystemAndBattleTabs();
            this.InitializeBattleLevelAndDamageTabs();
            this.InitializeDamageTabAndForm();
        }

        private void InitializeDamageTabAndForm()
        {
            this.attackshot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackshot.Name = "attackshot";
            this.attackshot.Size = new System.Drawing.Size(60, 22);
            this.attackshot.TabIndex = 21;
            this.attackshot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // attacker
            // 
            this.attacker.FormattingEnabled = true;
            this.attacker.Location = new System.Drawing.Point(25, 22);
            this.attacker.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attacker.Name = "attacker";
            this.attacker.Size = new System.Drawing.Size(197, 23);
            this.attacker.TabIndex = 0;
            this.attacker.SelectedIndexChanged += new System.EventHandler(this.attacker_SelectedIndexChanged);
            // 
            // attackweapon
            // 
            this.attackweapon.FormattingEnabled = true;
            this.attackweapon.Location = new System.Drawing.Point(235, 22);
            this.attackweapon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackweapon.Name = "attackweapon";
            this.attackweapon.Size = new System.Drawing.Size(220, 23);
            this.attackweapon.TabIndex = 1;
            this.attackweapon.SelectedIndexChanged += new System.EventHandler(this.attackweapon_SelectedIndexChanged);
            // 
            // whereon
            // 
            this.whereon.FormattingEnabled = true;
            this.whereon.Items.AddRange(new object[] {
            "空",
            "陸",
            "海",
            "宇宙"});
            this.whereon.Location = new System.Drawing.Point(513, 24);
            this.whereon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.whereon.Name = "whereon";
            this.whereon.Size = new System.Drawing.Size(76, 23);
            this.whereon.TabIndex = 2;
            this.whereon.SelectedIndexChanged += new System.EventHandler(this.whereon_SelectedIndexChanged);
            // 
            // attackunittekisei
            // 
            this.attackunittekisei.Location = new System.Drawing.Point(675, 24);
            this.attackunittekisei.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackunittekisei.Name = "attackunittekisei";
            this.attackunittekisei.Size = new System.Drawing.Size(64, 22);
            this.attackunittekisei.TabIndex = 3;
            this.attackunittekisei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // attackpilot
            // 
            this.attackpilot.FormattingEnabled = true;
            this.attackpilot.Location = new System.Drawing.Point(25, 55);
            this.attackpilot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackpilot.Name = "attackpilot";
            this.attackpilot.Size = new System.Drawing.Size(120, 23);
            this.attackpilot.TabIndex = 4;
            // 
            // attackdamage
            // 
            this.attackdamage.Location = new System.Drawing.Point(240, 56);
            this.attackdamage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackdamage.Name = "attackdamage";
            this.attackdamage.Size = new System.Drawing.Size(60, 22);
            this.attackdamage.TabIndex = 5;
            this.attackdamage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tuned
            // 
            this.tuned.Location = new System.Drawing.Point(304, 56);
            this.tuned.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tuned.Name = "tuned";
            this.tuned.Size = new System.Drawing.Size(36, 22);
            this.tuned.TabIndex = 6;
            this.tuned.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // attackweptekisei
            // 
            this.attackweptekisei.FormattingEnabled = true;
            this.attackweptekisei.Items.AddRange(new object[] {
            "-",
            "C",
            "B",
            "A"});
            this.attackweptekisei.Location = new System.Drawing.Point(675, 55);
            this.attackweptekisei.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackweptekisei.Name = "attackweptekisei";
            this.attackweptekisei.Size = new System.Drawing.Size(64, 23);
            this.attackweptekisei.TabIndex = 7;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(28, 89);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(37, 15);
            this.label67.TabIndex = 8;
            this.label67.Text = "気力";
            // 
            // attackwill
            // 
            this.attackwill.Location = new System.Drawing.Point(70, 85);
            this.attackwill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackwill.Name = "attackwill";
            this.attackwill.Size = new System.Drawing.Size(48, 22);
            this.attackwill.TabIndex = 9;
            this.attackwill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(140, 89);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(37, 15);
            this.label65.TabIndex = 10;
            this.label65.Text = "格闘";
            // 
            // attackatk
            // 
            this.attackatk.Location = new System.Drawing.Point(182, 85);
            this.attackatk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackatk.Name = "attackatk";
            this.attackatk.Size = new System.Drawing.Size(60, 22);
            this.attackatk.TabIndex = 11;
            this.attackatk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // attackisshot
            // 
            this.attackisshot.AutoSize = true;
            this.attackisshot.Location = new System.Drawing.Point(504, 88);
            this.attackisshot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackisshot.Name = "attackisshot";
            this.attackisshot.Size = new System.Drawing.Size(59, 19);
            this.attackisshot.TabIndex = 12;
            this.attackisshot.Text = "射撃";
            this.attackisshot.UseVisualStyleBackColor = true;
            // 
            // attackpilottekisei
            // 
            this.attackpilottekisei.Location = new System.Drawing.Point(675, 87);
            this.attackpilottekisei.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackpilottekisei.Name = "attackpilottekisei";
            this.attackpilottekisei.Size = new System.Drawing.Size(64, 22);
            this.attackpilottekisei.TabIndex = 13;
            this.attackpilottekisei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // attacklove
            // 
            this.attacklove.FormattingEnabled = true;
            this.attacklove.Items.AddRange(new object[] {
            "特定補正Lv0",
            "特定補正Lv1",
            "特定補正Lv2",
            "特定補正Lv3",
            "特定補正Lv4",
            "特定補正Lv5",
            "特定補正Lv6",
            "特定補正Lv7",
            "特定補正Lv8",
            "特定補正Lv9"});
            this.attacklove.Location = new System.Drawing.Point(235, 118);
            this.attacklove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attacklove.Name = "attacklove";
            this.attacklove.Size = new System.Drawing.Size(129, 23);
            this.attacklove.TabIndex = 14;
            // 
            // SYN
            // 
            this.SYN.AutoSize = true;
            this.SYN.Location = new System.Drawing.Point(372, 120);
            this.SYN.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SYN.Name = "SYN";
            this.SYN.Size = new System.Drawing.Size(50, 19);
            this.SYN.TabIndex = 15;
            this.SYN.Text = "SYN";
            this.SYN.UseVisualStyleBackColor = true;
            // 
            // attacksync
            // 
            this.attacksync.Location = new System.Drawing.Point(428, 118);
            this.attacksync.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attacksync.Name = "attacksync";
            this.attacksync.Size = new System.Drawing.Size(48, 22);
            this.attacksync.TabIndex = 16;
            this.attacksync.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // crit
            // 
            this.crit.AutoSize = true;
            this.crit.Location = new System.Drawing.Point(490, 120);
            this.crit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.crit.Name = "crit";
            this.crit.Size = new System.Drawing.Size(100, 19);
            this.crit.TabIndex = 17;
            this.crit.Text = "クリティカル";
            this.crit.UseVisualStyleBackColor = true;
            // 
            // NE
            // 
            this.NE.AutoSize = true;
            this.NE.Location = new System.Drawing.Point(612, 120);
            this.NE.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NE.Name = "NE";
            this.NE.Size = new System.Drawing.Size(59, 19);
            this.NE.TabIndex = 18;
            this.NE.Text = "熱血";
            this.NE.UseVisualStyleBackColor = true;
            // 
            // TA
            // 
            this.TA.AutoSize = true;
            this.TA.Location = new System.Drawing.Point(690, 120);
            this.TA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TA.Name = "TA";
            this.TA.Size = new System.Drawing.Size(44, 19);
            this.TA.TabIndex = 19;
            this.TA.Text = "魂";
            this.TA.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.コピーToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(109, 28);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // memoryTable
            // 
            this.memoryTable.Multiline = true;
            this.memoryTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.memoryTable.Location = new System.Drawing.Point(12, 785);
            this.memoryTable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.memoryTable.Name = "memoryTable";
            this.memoryTable.Size = new System.Drawing.Size(813, 34);
            this.memoryTable.TabIndex = 14;
            // 
            // startAddress
            // 
            this.startAddress.Location = new System.Drawing.Point(12, 824);
            this.startAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.startAddress.Name = "startAddress";
            this.startAddress.Size = new System.Drawing.Size(80, 22);
            this.startAddress.TabIndex = 15;
            this.startAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // adressrange
            // 
            this.adressrange.Location = new System.Drawing.Point(98, 824);
            this.adressrange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.adressrange.Name = "adressrange";
            this.adressrange.Size = new System.Drawing.Size(60, 22);
            this.adressrange.TabIndex = 16;
            this.adressrange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // readerbutton
            // 
            this.readerbutton.Location = new System.Drawing.Point(164, 823);
            this.readerbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.readerbutton.Name = "readerbutton";
            this.readerbutton.Size = new System.Drawing.Size(75, 29);
            this.readerbutton.TabIndex = 17;
            this.readerbutton.Text = "読込";
            this.readerbutton.UseVisualStyleBackColor = true;
            this.readerbutton.Click += new System.EventHandler(this.readerbutton_Click);
            // 
            // readerbox
            // 
            this.readerbox.ContextMenuStrip = this.contextMenuStrip1;
            this.readerbox.Multiline = true;
            this.readerbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.readerbox.Location = new System.Drawing.Point(245, 824);
            this.readerbox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.readerbox.Name = "readerbox";
            this.readerbox.Size = new System.Drawing.Size(580, 95);
            this.readerbox.TabIndex = 18;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 816);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.searchprocess);
            this.Controls.Add(this.VerCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Baseaddr);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.showform3);
            this.Controls.Add(this.AutoUpdate);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.namechangebox);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.memoryTable);
            this.Controls.Add(this.startAddress);
            this.Controls.Add(this.adressrange);
            this.Controls.Add(this.readerbutton);
            this.Controls.Add(this.readerbox);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Form1";
            this.Size = new System.Drawing.Size(863, 863);
            this.Text = "SSF_SRWF";
            this.Activated += new System.EventHandler(this.activate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form1_close);
            this.TabControl.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox AI1;
        private System.Windows.Forms.TextBox AI2;
        private System.Windows.Forms.TextBox AI3;
        private System.Windows.Forms.TextBox AI4;
        private System.Windows.Forms.CheckBox ATfield;
        private System.Windows.Forms.CheckBox AutoUpdate;
        private System.Windows.Forms.TextBox Baseaddr;
        private System.Windows.Forms.RadioButton DamageFormulaBase;
        private System.Windows.Forms.CheckBox ENplus;
        private System.Windows.Forms.TextBox Enegy;
        private System.Windows.Forms.RadioButton Ffix;
        private System.Windows.Forms.RadioButton Final;
        private System.Windows.Forms.CheckBox Ifield;
        private System.Windows.Forms.TextBox MaxMP;
        private System.Windows.Forms.CheckBox NE;
        private System.Windows.Forms.Button SAVE;
        private System.Windows.Forms.CheckBox SHI;
        private System.Windows.Forms.CheckBox SYN;
        private System.Windows.Forms.CheckBox TA;
        private System.Windows.Forms.CheckBox TE;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TextBox UnitEnergy;
        private System.Windows.Forms.TextBox UnitHitPoints;
        private System.Windows.Forms.TextBox UnitPosX;
        private System.Windows.Forms.TextBox UnitPosY;
        private System.Windows.Forms.ComboBox VerCombo;
        private System.Windows.Forms.Label aaa;
        private System.Windows.Forms.TextBox adressrange;
        private System.Windows.Forms.TextBox agi;
        private System.Windows.Forms.TextBox agiplus;
        private System.Windows.Forms.ComboBox air;
        private System.Windows.Forms.Button allEnemySpyed;
        private System.Windows.Forms.RadioButton allchange;
        private System.Windows.Forms.TextBox allchangelevel;
        private System.Windows.Forms.RadioButton allenemy;
        private System.Windows.Forms.TextBox allexp;
        private System.Windows.Forms.TextBox allmoney;
        private System.Windows.Forms.RadioButton allplus;
        private System.Windows.Forms.TextBox allpluslevel;
        private System.Windows.Forms.RadioButton ally;
        private System.Windows.Forms.TextBox allyint;
        private System.Windows.Forms.TextBox armors;
        private System.Windows.Forms.TextBox asukaSynchro;
        private System.Windows.Forms.TextBox atk;
        private System.Windows.Forms.TextBox attackatk;
        private System.Windows.Forms.TextBox attackdamage;
        private System.Windows.Forms.ComboBox attacker;
        private System.Windows.Forms.CheckBox attackisatk;
        private System.Windows.Forms.CheckBox attackisshot;
        private System.Windows.Forms.ComboBox attacklove;
        private System.Windows.Forms.ComboBox attackpilot;
        private System.Windows.Forms.TextBox attackpilottekisei;
        private System.Windows.Forms.TextBox attackshot;
        private System.Windows.Forms.TextBox attacksync;
        private System.Windows.Forms.TextBox attackunittekisei;
        private System.Windows.Forms.ComboBox attackweapon;
        private System.Windows.Forms.ComboBox attackweptekisei;
        private System.Windows.Forms.TextBox attackwill;
        private System.Windows.Forms.TextBox attplus;
        private System.Windows.Forms.CheckBox attribute1;
        private System.Windows.Forms.CheckBox attribute2;
        private System.Windows.Forms.CheckBox attribute3;
        private System.Windows.Forms.CheckBox attribute4;
        private System.Windows.Forms.CheckBox attribute5;
        private System.Windows.Forms.CheckBox aurabarri;
        private System.Windows.Forms.CheckBox auracheck;
        private System.Windows.Forms.CheckBox auraeff;
        private System.Windows.Forms.ComboBox aurafighter;
        private System.Windows.Forms.RadioButton averageplus;
        private System.Windows.Forms.CheckBox battleAnime;
        private System.Windows.Forms.CheckBox battleDebug;
        private System.Windows.Forms.TextBox battleLV;
        private System.Windows.Forms.ComboBox battleUnitIndex;
        private System.Windows.Forms.TextBox battleUnitPilot;
        private System.Windows.Forms.ComboBox battleUnitchange;
        private System.Windows.Forms.TextBox battlelink;
        private System.Windows.Forms.ComboBox battlemusic;
        private System.Windows.Forms.TextBox battleunits;
        private System.Windows.Forms.ComboBox battleunitsbelong;
        private System.Windows.Forms.CheckBox beam;
        private System.Windows.Forms.CheckBox beamc;
        private System.Windows.Forms.CheckBox belong1;
        private System.Windows.Forms.CheckBox belong2;
        private System.Windows.Forms.CheckBox belong4;
        private System.Windows.Forms.CheckBox belong8;
        private System.Windows.Forms.CheckBox booster;
        private System.Windows.Forms.CheckBox boosterbig;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.CheckBox captain;
        private System.Windows.Forms.ComboBox charactor;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.TextBox cnt;
        private System.Windows.Forms.TextBox cntplus;
        private System.Windows.Forms.Button codeOutput;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.CheckBox controlEnemy;
        private System.Windows.Forms.CheckBox crit;
        private System.Windows.Forms.RichTextBox damagecalc;
        private System.Windows.Forms.CheckBox display;
        private System.Windows.Forms.CheckBox doryoku;
        private System.Windows.Forms.CheckBox endlessPhase;
        private System.Windows.Forms.RadioButton enemyRangeOff;
        private System.Windows.Forms.RadioButton enemyRangeOn;
        private System.Windows.Forms.RadioButton female;
        private System.Windows.Forms.RadioButton firstenemy;
        private System.Windows.Forms.ComboBox gainitem;
        private System.Windows.Forms.TextBox getexp;
        private System.Windows.Forms.TextBox getmoney;
        private System.Windows.Forms.ComboBox ground;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.ComboBox guard;
        private System.Windows.Forms.ComboBox guarder;
        private System.Windows.Forms.ComboBox guardlove;
        private System.Windows.Forms.ComboBox guardpilot;
        private System.Windows.Forms.TextBox guardpilottekisei;
        private System.Windows.Forms.ComboBox guardplus;
        private System.Windows.Forms.TextBox guardpoint;
        private System.Windows.Forms.TextBox guardunittekisei;
        private System.Windows.Forms.ComboBox guardwhereon;
        private System.Windows.Forms.TextBox guardwill;
        private System.Windows.Forms.CheckBox hicchu;
        private System.Windows.Forms.CheckBox hirameki;
        private System.Windows.Forms.TextBox hit;
        private System.Windows.Forms.TextBox hitp;
        private System.Windows.Forms.TextBox hitplus;
        private System.Windows.Forms.TextBox ideon;
        private System.Windows.Forms.RadioButton inTheGround;
        private System.Windows.Forms.RadioButton inTheSky;
        private System.Windows.Forms.CheckBox kakuran;
        private System.Windows.Forms.CheckBox kakuremi;
        private System.Windows.Forms.CheckBox kakusei;
        private System.Windows.Forms.CheckBox kasoku;
        private System.Windows.Forms.CheckBox kouun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox limits;
        private System.Windows.Forms.RadioButton male;
        private System.Windows.Forms.TextBox memoryTable;
        private System.Windows.Forms.TextBox mindplus;
        private System.Windows.Forms.CheckBox movOff;
        private System.Windows.Forms.TextBox move;
        private System.Windows.Forms.CheckBox moveLimitation;
        private System.Windows.Forms.CheckBox moved;
        private System.Windows.Forms.ComboBox namechangebox;
        private System.Windows.Forms.CheckBox nazoeff;
        private System.Windows.Forms.CheckBox nekketsu;
        private System.Windows.Forms.ComboBox norikae;
        private System.Windows.Forms.TextBox nowSP;
        private System.Windows.Forms.RadioButton onGround;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button openpilotstatus;
        private System.Windows.Forms.Button openstackpilot;
        private System.Windows.Forms.Button openstackunit;
        private System.Windows.Forms.Button openunitstatus;
        private System.Windows.Forms.ComboBox partsslots;
        private System.Windows.Forms.TextBox pilexp;
        private System.Windows.Forms.Button pilotCodeOutput;
        internal System.Windows.Forms.ComboBox pilotIndex;
        private System.Windows.Forms.ComboBox pilotair;
        private System.Windows.Forms.ComboBox pilotgraphic;
        private System.Windows.Forms.ComboBox pilotground;
        private System.Windows.Forms.RadioButton pilotif;
        private System.Windows.Forms.ComboBox pilotifif;
        private System.Windows.Forms.TextBox pilotifint;
        private System.Windows.Forms.ComboBox pilotnorikae;
        private System.Windows.Forms.ComboBox pilotsea;
        private System.Windows.Forms.ComboBox pilotspace;
        private System.Windows.Forms.ComboBox pull;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.TextBox readerbox;
        private System.Windows.Forms.Button readerbutton;
        private System.Windows.Forms.TextBox reiSynchro;
        private System.Windows.Forms.TextBox repair;
        private System.Windows.Forms.TextBox robheavy;
        private System.Windows.Forms.ComboBox robot;
        internal System.Windows.Forms.ComboBox robotIndex;
        private System.Windows.Forms.Button robotNext;
        private System.Windows.Forms.Button robotPrev;
        private System.Windows.Forms.ComboBox robotgraphic;
        private System.Windows.Forms.TextBox robtoll;
        private System.Windows.Forms.Button sceAllOff;
        private System.Windows.Forms.Button sceAllOn;
        private System.Windows.Forms.CheckBox screw;
        private System.Windows.Forms.ComboBox sea;
        private System.Windows.Forms.TextBox seaWep;
        private System.Windows.Forms.ListBox seaWepList;
        private System.Windows.Forms.TextBox searchPilot;
        private System.Windows.Forms.ListBox searchPilotList;
        private System.Windows.Forms.TextBox searchprocess;
        private System.Windows.Forms.RadioButton shal;
        private System.Windows.Forms.RadioButton sham;
        private System.Windows.Forms.RadioButton shas;
        private System.Windows.Forms.RadioButton shass;
        private System.Windows.Forms.TextBox shinjiSynchro;
        private System.Windows.Forms.CheckBox ship;
        private System.Windows.Forms.TextBox shot;
        private System.Windows.Forms.TextBox shotplus;
        private System.Windows.Forms.Button showform3;
        private System.Windows.Forms.CheckBox shuchu;
        private System.Windows.Forms.ComboBox size;
        private System.Windows.Forms.CheckBox skills1;
        private System.Windows.Forms.CheckBox skills2;
        private System.Windows.Forms.CheckBox skills3;
        private System.Windows.Forms.CheckBox smashed;
        private System.Windows.Forms.RadioButton sortie;
        private System.Windows.Forms.TextBox sortieint;
        private System.Windows.Forms.ComboBox space;
        private System.Windows.Forms.ComboBox special1;
        private System.Windows.Forms.ComboBox special2;
        private System.Windows.Forms.ComboBox special3;
        private System.Windows.Forms.ComboBox special4;
        private System.Windows.Forms.ComboBox special11;
        private System.Windows.Forms.ComboBox special22;
        private System.Windows.Forms.ComboBox special33;
        private System.Windows.Forms.ComboBox special44;
        private System.Windows.Forms.TextBox speeds;
        private System.Windows.Forms.CheckBox spyed;
        private System.Windows.Forms.TextBox srp;
        private System.Windows.Forms.TextBox startAddress;
        private System.Windows.Forms.CheckBox suna;
        private System.Windows.Forms.TextBox synchroplus;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.CheckBox tamashii;
        private System.Windows.Forms.TextBox tech;
        private System.Windows.Forms.TextBox techplus;
        private System.Windows.Forms.CheckBox tekagen;
        private System.Windows.Forms.CheckBox teppeki;
        private System.Windows.Forms.ComboBox tranceform;
        private System.Windows.Forms.TextBox tuned;
        private System.Windows.Forms.TextBox tunenum;
        private System.Windows.Forms.RadioButton tunenumber;
        private System.Windows.Forms.RadioButton tuneplus;
        private System.Windows.Forms.TextBox tuneplusnum;
        private System.Windows.Forms.RadioButton tuneupradio;
        private System.Windows.Forms.ComboBox type;
        private System.Windows.Forms.TextBox underalfa;
        private System.Windows.Forms.RadioButton unitif;
        private System.Windows.Forms.ComboBox unitifif;
        private System.Windows.Forms.TextBox unitifint;
        private System.Windows.Forms.ComboBox unitifparam;
        private System.Windows.Forms.TextBox upperalfa;
        private System.Windows.Forms.TextBox vigor;
        private System.Windows.Forms.CheckBox wAction;
        private System.Windows.Forms.ComboBox weaponspage;
        private System.Windows.Forms.RadioButton weapontuneupnum;
        private System.Windows.Forms.TextBox weapontuneupnumnum;
        private System.Windows.Forms.RadioButton weapontuneupplus;
        private System.Windows.Forms.TextBox weapontuneupplusnum;
        private System.Windows.Forms.RadioButton weapontuneupradio;
        private System.Windows.Forms.ComboBox whereon;
        private System.Windows.Forms.Button writeSys;
        private System.Windows.Forms.Button writepirot;
        private System.Windows.Forms.CheckBox x01;
        private System.Windows.Forms.CheckBox x80;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
    }
}
