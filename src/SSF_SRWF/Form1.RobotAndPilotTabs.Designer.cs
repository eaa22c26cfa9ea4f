using System.Windows.Forms;

namespace SSF_SRWF
{
    public partial class Form1 : Form
    {
        private void InitializeRobotAndPilotTabs()
        {
            groupBox16.Controls.Add(x80);
            groupBox16.Controls.Add(ENplus);
            groupBox16.Controls.Add(groupBox17);
            groupBox16.Controls.Add(attribute1);
            groupBox16.Controls.Add(skills1);
            groupBox16.Controls.Add(skills2);
            groupBox16.Controls.Add(skills3);
            groupBox16.Controls.Add(attribute2);
            groupBox16.Controls.Add(attribute3);
            groupBox16.Controls.Add(attribute4);
            groupBox16.Controls.Add(attribute5);
            groupBox16.Controls.Add(checkBox17);
            groupBox16.Location = new System.Drawing.Point(19, 390);
            groupBox16.Margin = new System.Windows.Forms.Padding(4);
            groupBox16.Name = "groupBox16";
            groupBox16.Padding = new System.Windows.Forms.Padding(4);
            groupBox16.Size = new System.Drawing.Size(731, 135);
            groupBox16.TabIndex = 175;
            groupBox16.TabStop = false;
            groupBox16.Text = "特殊能力2";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(355, 22);
            checkBox1.Margin = new System.Windows.Forms.Padding(4);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(59, 19);
            checkBox1.TabIndex = 162;
            checkBox1.Text = "？？";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // x01
            // 
            x01.AutoSize = true;
            x01.Location = new System.Drawing.Point(235, 99);
            x01.Margin = new System.Windows.Forms.Padding(4);
            x01.Name = "x01";
            x01.Size = new System.Drawing.Size(74, 19);
            x01.TabIndex = 161;
            x01.Text = "？？？";
            x01.UseVisualStyleBackColor = true;
            // 
            // x80
            // 
            x80.AutoSize = true;
            x80.Location = new System.Drawing.Point(235, 76);
            x80.Margin = new System.Windows.Forms.Padding(4);
            x80.Name = "x80";
            x80.Size = new System.Drawing.Size(59, 19);
            x80.TabIndex = 160;
            x80.Text = "？？";
            x80.UseVisualStyleBackColor = true;
            // 
            // ENplus
            // 
            ENplus.AutoSize = true;
            ENplus.Location = new System.Drawing.Point(235, 50);
            ENplus.Margin = new System.Windows.Forms.Padding(4);
            ENplus.Name = "ENplus";
            ENplus.Size = new System.Drawing.Size(101, 19);
            ENplus.TabIndex = 159;
            ENplus.Text = "EN回復+15";
            ENplus.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(radioButton4);
            groupBox17.Controls.Add(radioButton7);
            groupBox17.Controls.Add(radioButton5);
            groupBox17.Controls.Add(radioButton3);
            groupBox17.Controls.Add(radioButton2);
            groupBox17.Controls.Add(radioButton1);
            groupBox17.Location = new System.Drawing.Point(456, 22);
            groupBox17.Margin = new System.Windows.Forms.Padding(4);
            groupBox17.Name = "groupBox17";
            groupBox17.Padding = new System.Windows.Forms.Padding(4);
            groupBox17.Size = new System.Drawing.Size(267, 98);
            groupBox17.TabIndex = 158;
            groupBox17.TabStop = false;
            groupBox17.Text = "所持バリア";
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.Location = new System.Drawing.Point(19, 49);
            radioButton4.Margin = new System.Windows.Forms.Padding(4);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(99, 19);
            radioButton4.TabIndex = 153;
            radioButton4.TabStop = true;
            radioButton4.Text = "イデバリア※";
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            radioButton7.AutoSize = true;
            radioButton7.Location = new System.Drawing.Point(128, 76);
            radioButton7.Margin = new System.Windows.Forms.Padding(4);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new System.Drawing.Size(54, 19);
            radioButton7.TabIndex = 156;
            radioButton7.TabStop = true;
            radioButton7.Text = "無し";
            radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.Location = new System.Drawing.Point(127, 49);
            radioButton5.Margin = new System.Windows.Forms.Padding(4);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(99, 19);
            radioButton5.TabIndex = 154;
            radioButton5.TabStop = true;
            radioButton5.Text = "ATフィールド";
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(19, 76);
            radioButton3.Margin = new System.Windows.Forms.Padding(4);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(94, 19);
            radioButton3.TabIndex = 152;
            radioButton3.TabStop = true;
            radioButton3.Text = "オーラバリア";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(127, 21);
            radioButton2.Margin = new System.Windows.Forms.Padding(4);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(85, 19);
            radioButton2.TabIndex = 151;
            radioButton2.TabStop = true;
            radioButton2.Text = "Iフィールド";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new System.Drawing.Point(19, 21);
            radioButton1.Margin = new System.Windows.Forms.Padding(4);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(96, 19);
            radioButton1.TabIndex = 150;
            radioButton1.TabStop = true;
            radioButton1.Text = "ビームコート";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // attribute1
            // 
            attribute1.AutoSize = true;
            attribute1.Location = new System.Drawing.Point(8, 22);
            attribute1.Margin = new System.Windows.Forms.Padding(4);
            attribute1.Name = "attribute1";
            attribute1.Size = new System.Drawing.Size(86, 19);
            attribute1.TabIndex = 145;
            attribute1.Text = "戦艦扱い";
            attribute1.UseVisualStyleBackColor = true;
            // 
            // skills1
            // 
            skills1.AutoSize = true;
            skills1.Location = new System.Drawing.Point(8, 50);
            skills1.Margin = new System.Windows.Forms.Padding(4);
            skills1.Name = "skills1";
            skills1.Size = new System.Drawing.Size(91, 19);
            skills1.TabIndex = 136;
            skills1.Text = "シールド有";
            skills1.UseVisualStyleBackColor = true;
            // 
            // skills2
            // 
            skills2.AutoSize = true;
            skills2.Location = new System.Drawing.Point(111, 50);
            skills2.Margin = new System.Windows.Forms.Padding(4);
            skills2.Name = "skills2";
            skills2.Size = new System.Drawing.Size(110, 19);
            skills2.TabIndex = 137;
            skills2.Text = "切り払い可能";
            skills2.UseVisualStyleBackColor = true;
            // 
            // skills3
            // 
            skills3.AutoSize = true;
            skills3.Location = new System.Drawing.Point(8, 100);
            skills3.Margin = new System.Windows.Forms.Padding(4);
            skills3.Name = "skills3";
            skills3.Size = new System.Drawing.Size(59, 19);
            skills3.TabIndex = 138;
            skills3.Text = "分離";
            skills3.UseVisualStyleBackColor = true;
            // 
            // attribute2
            // 
            attribute2.AutoSize = true;
            attribute2.Location = new System.Drawing.Point(111, 76);
            attribute2.Margin = new System.Windows.Forms.Padding(4);
            attribute2.Name = "attribute2";
            attribute2.Size = new System.Drawing.Size(112, 19);
            attribute2.TabIndex = 146;
            attribute2.Text = "イデゲージ有り";
            attribute2.UseVisualStyleBackColor = true;
            // 
            // attribute3
            // 
            attribute3.AutoSize = true;
            attribute3.Location = new System.Drawing.Point(8, 76);
            attribute3.Margin = new System.Windows.Forms.Padding(4);
            attribute3.Name = "attribute3";
            attribute3.Size = new System.Drawing.Size(55, 19);
            attribute3.TabIndex = 147;
            attribute3.Text = "EVA";
            attribute3.UseVisualStyleBackColor = true;
            // 
            // attribute4
            // 
            attribute4.AutoSize = true;
            attribute4.Location = new System.Drawing.Point(111, 22);
            attribute4.Margin = new System.Windows.Forms.Padding(4);
            attribute4.Name = "attribute4";
            attribute4.Size = new System.Drawing.Size(109, 19);
            attribute4.TabIndex = 148;
            attribute4.Text = "HP回復（小）";
            attribute4.UseVisualStyleBackColor = true;
            // 
            // attribute5
            // 
            attribute5.AutoSize = true;
            attribute5.Location = new System.Drawing.Point(235, 22);
            attribute5.Margin = new System.Windows.Forms.Padding(4);
            attribute5.Name = "attribute5";
            attribute5.Size = new System.Drawing.Size(109, 19);
            attribute5.TabIndex = 149;
            attribute5.Text = "HP回復（大）";
            attribute5.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            checkBox17.AutoSize = true;
            checkBox17.Location = new System.Drawing.Point(111, 100);
            checkBox17.Margin = new System.Windows.Forms.Padding(4);
            checkBox17.Name = "checkBox17";
            checkBox17.Size = new System.Drawing.Size(59, 19);
            checkBox17.TabIndex = 157;
            checkBox17.Text = "分身";
            checkBox17.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(label14);
            groupBox15.Controls.Add(special2);
            groupBox15.Controls.Add(special33);
            groupBox15.Controls.Add(special44);
            groupBox15.Controls.Add(special22);
            groupBox15.Controls.Add(special11);
            groupBox15.Controls.Add(special4);
            groupBox15.Controls.Add(special3);
            groupBox15.Controls.Add(special1);
            groupBox15.Location = new System.Drawing.Point(436, 148);
            groupBox15.Margin = new System.Windows.Forms.Padding(4);
            groupBox15.Name = "groupBox15";
            groupBox15.Padding = new System.Windows.Forms.Padding(4);
            groupBox15.Size = new System.Drawing.Size(268, 180);
            groupBox15.TabIndex = 174;
            groupBox15.TabStop = false;
            groupBox15.Text = "特殊能力と表示フラグ";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(8, 152);
            label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(240, 15);
            label14.TabIndex = 48;
            label14.Text = "※表示フラグはおそらくS2機関のみ使用";
            // 
            // special2
            // 
            special2.FormattingEnabled = true;
            special2.Items.AddRange(new object[] { "無し", "ビームコート", "Iフィールド", "オーラバリア", "イデバリア※", "分身", "ゲッタービジョン", "マッハスペシャル", "真・マッハスペシャル", "HP回復（小）", "HP回復（大）", "暴走※", "スーパーモード※", "バーサーカーモード※", "ATフィールド", "合体※", "分離※", "変形※", "S2機関※" });
            special2.Location = new System.Drawing.Point(11, 54);
            special2.Margin = new System.Windows.Forms.Padding(4);
            special2.Name = "special2";
            special2.Size = new System.Drawing.Size(160, 23);
            special2.TabIndex = 41;
            // 
            // special33
            // 
            special33.FormattingEnabled = true;
            special33.Location = new System.Drawing.Point(184, 86);
            special33.Margin = new System.Windows.Forms.Padding(4);
            special33.Name = "special33";
            special33.Size = new System.Drawing.Size(59, 23);
            special33.TabIndex = 46;
            // 
            // special44
            // 
            special44.FormattingEnabled = true;
            special44.Location = new System.Drawing.Point(184, 119);
            special44.Margin = new System.Windows.Forms.Padding(4);
            special44.Name = "special44";
            special44.Size = new System.Drawing.Size(59, 23);
            special44.TabIndex = 47;
            // 
            // special22
            // 
            special22.FormattingEnabled = true;
            special22.Location = new System.Drawing.Point(184, 54);
            special22.Margin = new System.Windows.Forms.Padding(4);
            special22.Name = "special22";
            special22.Size = new System.Drawing.Size(59, 23);
            special22.TabIndex = 45;
            // 
            // special11
            // 
            special11.FormattingEnabled = true;
            special11.Location = new System.Drawing.Point(184, 21);
            special11.Margin = new System.Windows.Forms.Padding(4);
            special11.Name = "special11";
            special11.Size = new System.Drawing.Size(59, 23);
            special11.TabIndex = 44;
            // 
            // special4
            // 
            special4.FormattingEnabled = true;
            special4.Items.AddRange(new object[] { "無し", "ビームコート", "Iフィールド", "オーラバリア", "イデバリア※", "分身", "ゲッタービジョン", "マッハスペシャル", "真・マッハスペシャル", "HP回復（小）", "HP回復（大）", "暴走※", "スーパーモード※", "バーサーカーモード※", "ATフィールド", "合体※", "分離※", "変形※", "S2機関※" });
            special4.Location = new System.Drawing.Point(11, 119);
            special4.Margin = new System.Windows.Forms.Padding(4);
            special4.Name = "special4";
            special4.Size = new System.Drawing.Size(160, 23);
            special4.TabIndex = 43;
            // 
            // special3
            // 
            special3.FormattingEnabled = true;
            special3.Items.AddRange(new object[] { "無し", "ビームコート", "Iフィールド", "オーラバリア", "イデバリア※", "分身", "ゲッタービジョン", "マッハスペシャル", "真・マッハスペシャル", "HP回復（小）", "HP回復（大）", "暴走※", "スーパーモード※", "バーサーカーモード※", "ATフィールド", "合体※", "分離※", "変形※", "S2機関※" });
            special3.Location = new System.Drawing.Point(11, 86);
            special3.Margin = new System.Windows.Forms.Padding(4);
            special3.Name = "special3";
            special3.Size = new System.Drawing.Size(160, 23);
            special3.TabIndex = 42;
            // 
            // special1
            // 
            special1.FormattingEnabled = true;
            special1.Items.AddRange(new object[] { "無し", "ビームコート", "Iフィールド", "オーラバリア", "イデバリア※", "分身", "ゲッタービジョン", "マッハスペシャル", "真・マッハスペシャル", "HP回復（小）", "HP回復（大）", "暴走※", "スーパーモード※", "バーサーカーモード※", "ATフィールド", "合体※", "分離※", "変形※", "S2機関※" });
            special1.Location = new System.Drawing.Point(11, 21);
            special1.Margin = new System.Windows.Forms.Padding(4);
            special1.Name = "special1";
            special1.Size = new System.Drawing.Size(160, 23);
            special1.TabIndex = 40;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(60, 20);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(26, 15);
            label3.TabIndex = 21;
            label3.Text = "HP";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(433, 116);
            label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(88, 15);
            label23.TabIndex = 120;
            label23.Text = "乗り換え区分";
            // 
            // label90
            // 
            label90.Location = new System.Drawing.Point(167, 332);
            label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(36, 15);
            label90.TabIndex = 173;
            label90.Text = "0 kg";
            // 
            // norikae
            // 
            norikae.FormattingEnabled = true;
            norikae.Items.AddRange(new object[] { "ガンダム系", "マジンガー系", "ダンバイン系", "エルガイム系", "Wガンダム系2", "Wガンダム系", "？？", "乗り換え不可", "リアル系主人公", "スーパー系主人公" });
            norikae.Location = new System.Drawing.Point(535, 112);
            norikae.Margin = new System.Windows.Forms.Padding(4);
            norikae.Name = "norikae";
            norikae.Size = new System.Drawing.Size(168, 23);
            norikae.TabIndex = 15;
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(176, 301);
            label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(26, 15);
            label89.TabIndex = 172;
            label89.Text = "cm";
            // 
            // Enegy
            // 
            Enegy.Location = new System.Drawing.Point(95, 48);
            Enegy.Margin = new System.Windows.Forms.Padding(4);
            Enegy.Name = "Enegy";
            Enegy.Size = new System.Drawing.Size(108, 22);
            Enegy.TabIndex = 17;
            Enegy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // robheavy
            //
            robheavy.Location = new System.Drawing.Point(95, 329);
            robheavy.Margin = new System.Windows.Forms.Padding(4);
            robheavy.Name = "robheavy";
            robheavy.Size = new System.Drawing.Size(72, 22);
            robheavy.TabIndex = 171;
            robheavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // speeds
            // 
            speeds.Location = new System.Drawing.Point(95, 78);
            speeds.Margin = new System.Windows.Forms.Padding(4);
            speeds.Name = "speeds";
            speeds.Size = new System.Drawing.Size(108, 22);
            speeds.TabIndex = 18;
            speeds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // robtoll
            // 
            robtoll.Location = new System.Drawing.Point(95, 298);
            robtoll.Margin = new System.Windows.Forms.Padding(4);
            robtoll.Name = "robtoll";
            robtoll.Size = new System.Drawing.Size(72, 22);
            robtoll.TabIndex = 170;
            robtoll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // armors
            // 
            armors.Location = new System.Drawing.Point(95, 109);
            armors.Margin = new System.Windows.Forms.Padding(4);
            armors.Name = "armors";
            armors.Size = new System.Drawing.Size(108, 22);
            armors.TabIndex = 19;
            armors.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(48, 332);
            label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(37, 15);
            label88.TabIndex = 169;
            label88.Text = "重量";
            // 
            // limits
            // 
            limits.Location = new System.Drawing.Point(95, 140);
            limits.Margin = new System.Windows.Forms.Padding(4);
            limits.Name = "limits";
            limits.Size = new System.Drawing.Size(108, 22);
            limits.TabIndex = 20;
            limits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(48, 301);
            label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(37, 15);
            label87.TabIndex = 168;
            label87.Text = "全長";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(60, 51);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(25, 15);
            label4.TabIndex = 22;
            label4.Text = "EN";
            // 
            // getexp
            // 
            getexp.Location = new System.Drawing.Point(95, 268);
            getexp.Margin = new System.Windows.Forms.Padding(4);
            getexp.Name = "getexp";
            getexp.Size = new System.Drawing.Size(108, 22);
            getexp.TabIndex = 167;
            getexp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(32, 81);
            label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 15);
            label5.TabIndex = 23;
            label5.Text = "運動性";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(0, 271);
            label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(82, 15);
            label86.TabIndex = 166;
            label86.Text = "獲得経験値";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(48, 112);
            label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 15);
            label6.TabIndex = 24;
            label6.Text = "装甲";
            // 
            // getmoney
            // 
            getmoney.Location = new System.Drawing.Point(95, 236);
            getmoney.Margin = new System.Windows.Forms.Padding(4);
            getmoney.Name = "getmoney";
            getmoney.Size = new System.Drawing.Size(108, 22);
            getmoney.TabIndex = 165;
            getmoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(48, 144);
            label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 15);
            label7.TabIndex = 25;
            label7.Text = "限界";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(16, 240);
            label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(67, 15);
            label85.TabIndex = 164;
            label85.Text = "獲得資金";
            // 
            // air
            // 
            air.FormattingEnabled = true;
            air.Items.AddRange(new object[] { "4", "3", "2", "1", "0" });
            air.Location = new System.Drawing.Point(351, 202);
            air.Margin = new System.Windows.Forms.Padding(4);
            air.Name = "air";
            air.Size = new System.Drawing.Size(57, 23);
            air.TabIndex = 28;
            // 
            // ground
            // 
            ground.FormattingEnabled = true;
            ground.Items.AddRange(new object[] { "4", "3", "2", "1", "0" });
            ground.Location = new System.Drawing.Point(351, 231);
            ground.Margin = new System.Windows.Forms.Padding(4);
            ground.Name = "ground";
            ground.Size = new System.Drawing.Size(56, 23);
            ground.TabIndex = 29;
            // 
            // sea
            // 
            sea.FormattingEnabled = true;
            sea.Items.AddRange(new object[] { "4", "3", "2", "1", "0" });
            sea.Location = new System.Drawing.Point(351, 264);
            sea.Margin = new System.Windows.Forms.Padding(4);
            sea.Name = "sea";
            sea.Size = new System.Drawing.Size(56, 23);
            sea.TabIndex = 30;
            // 
            // space
            // 
            space.FormattingEnabled = true;
            space.Items.AddRange(new object[] { "4", "3", "2", "1", "0" });
            space.Location = new System.Drawing.Point(351, 296);
            space.Margin = new System.Windows.Forms.Padding(4);
            space.Name = "space";
            space.Size = new System.Drawing.Size(56, 23);
            space.TabIndex = 31;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(320, 206);
            label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(22, 15);
            label8.TabIndex = 32;
            label8.Text = "空";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(320, 235);
            label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(22, 15);
            label9.TabIndex = 33;
            label9.Text = "陸";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(320, 268);
            label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(22, 15);
            label10.TabIndex = 34;
            label10.Text = "海";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(304, 300);
            label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(37, 15);
            label11.TabIndex = 35;
            label11.Text = "宇宙";
            // 
            // repair
            // 
            repair.Location = new System.Drawing.Point(95, 171);
            repair.Margin = new System.Windows.Forms.Padding(4);
            repair.Name = "repair";
            repair.Size = new System.Drawing.Size(108, 22);
            repair.TabIndex = 36;
            repair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(32, 175);
            label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(52, 15);
            label12.TabIndex = 37;
            label12.Text = "修理費";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(288, 175);
            label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(52, 15);
            label13.TabIndex = 38;
            label13.Text = "移動力";
            // 
            // move
            // 
            move.Location = new System.Drawing.Point(351, 171);
            move.Margin = new System.Windows.Forms.Padding(4);
            move.Name = "move";
            move.Size = new System.Drawing.Size(56, 22);
            move.TabIndex = 39;
            // 
            // type
            // 
            type.FormattingEnabled = true;
            type.Items.AddRange(new object[] { "陸", "陸", "空", "空", "水陸", "宇宙", "空陸", "水空", "水陸空", "陸地中", "空陸地中", "水陸", "水", "" });
            type.Location = new System.Drawing.Point(95, 204);
            type.Margin = new System.Windows.Forms.Padding(4);
            type.Name = "type";
            type.Size = new System.Drawing.Size(108, 23);
            type.TabIndex = 48;
            // 
            // partsslots
            // 
            partsslots.FormattingEnabled = true;
            partsslots.Items.AddRange(new object[] { "4", "3", "2", "1" });
            partsslots.Location = new System.Drawing.Point(351, 109);
            partsslots.Margin = new System.Windows.Forms.Padding(4);
            partsslots.Name = "partsslots";
            partsslots.Size = new System.Drawing.Size(56, 23);
            partsslots.TabIndex = 49;
            // 
            // size
            // 
            size.FormattingEnabled = true;
            size.Items.AddRange(new object[] { "??", "??", "S", "S", "M", "M", "L", "L", "LL", "LL" });
            size.Location = new System.Drawing.Point(351, 141);
            size.Margin = new System.Windows.Forms.Padding(4);
            size.Name = "size";
            size.Size = new System.Drawing.Size(56, 23);
            size.TabIndex = 50;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(237, 112);
            label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(99, 15);
            label20.TabIndex = 117;
            label20.Text = "パーツスロット数";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(297, 145);
            label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(42, 15);
            label21.TabIndex = 118;
            label21.Text = "サイズ";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(13, 208);
            label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(69, 15);
            label22.TabIndex = 119;
            label22.Text = "移動タイプ";
            // 
            // tabPage11
            // 
            tabPage11.BackColor = System.Drawing.SystemColors.Control;
            tabPage11.Controls.Add(label79);
            tabPage11.Controls.Add(label63);
            tabPage11.Controls.Add(label15);
            tabPage11.Controls.Add(label19);
            tabPage11.Controls.Add(label18);
            tabPage11.Controls.Add(label17);
            tabPage11.Controls.Add(label16);
            tabPage11.Location = new System.Drawing.Point(4, 25);
            tabPage11.Margin = new System.Windows.Forms.Padding(4);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new System.Windows.Forms.Padding(4);
            tabPage11.Size = new System.Drawing.Size(773, 536);
            tabPage11.TabIndex = 1;
            tabPage11.Text = "所持武器";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(568, 16);
            label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(52, 15);
            label79.TabIndex = 224;
            label79.Text = "条件有";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(297, 16);
            label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(37, 15);
            label63.TabIndex = 223;
            label63.Text = "名称";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(45, 469);
            label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(624, 60);
            label15.TabIndex = 222;
            label15.Text = "格納番号・・・変形できる機体の場合、変形前後で同じ番号が割り振られていれば改造段階を共有できる\r\n弾数格納先・・・近接武器を弾数制武器に変更する場合、他と重複しない数値を新たに入れること\r\n要追加投資・・・有効だと1つ上の武器を最大改造し追加投資をしない限り使用できない\r\n必要フラグ・・・ストーリー進行などでフラグが立たない限り使用不可。数値はフラグ番号";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(705, 16);
            label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(39, 15);
            label19.TabIndex = 187;
            label19.Text = "フラグ";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(625, 16);
            label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(67, 15);
            label18.TabIndex = 171;
            label18.Text = "追加投資";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(480, 16);
            label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(82, 15);
            label17.TabIndex = 137;
            label17.Text = "弾数格納先";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(8, 16);
            label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(117, 15);
            label16.TabIndex = 136;
            label16.Text = "格納番号\u3000\u3000種類";
            // 
            // codeOutput
            // 
            codeOutput.Location = new System.Drawing.Point(529, 619);
            codeOutput.Margin = new System.Windows.Forms.Padding(4);
            codeOutput.Name = "codeOutput";
            codeOutput.Size = new System.Drawing.Size(127, 52);
            codeOutput.TabIndex = 160;
            codeOutput.Text = "コード出力";
            codeOutput.UseVisualStyleBackColor = true;
            codeOutput.Click += new System.EventHandler(codeOutput_Click);
            // 
            // robotIndex
            // 
            robotIndex.FormattingEnabled = true;
            robotIndex.Items.AddRange(new object[] { "001：ガンダム", "002：スーパーガンダム", "003：ガンダムmkⅡ", "004：Gディフェンサー", "005：Zガンダム", "006：ウェイブライダー", "007：ZZガンダム", "008：G-フォートレス", "009：νガンダム", "00A：F91", "00B：NT-1アレックス", "00C：GP-01Fb", "00D：GP-02Aサイサリス", "00E：GP-03デンドロビウム", "00F：GP-03Sステイメン", "010：ガンキャノン", "011：ガンタンク", "012：ボール", "013：ネモ", "014：GMⅢ", "015：ジェガン", "016：リ･ガズィ(BWS)", "017：リ･ガズィ", "018：ゲッター1", "019：ゲッター2", "01A：ゲッター3", "01B：ゲッタードラゴン[限界260]", "01C：ゲッターライガー", "01D：ゲッターポセイドン", "01E：マジンガーZ[HP4500]", "01F：マジンガーZ[HP4800]", "020：マジンガーZ[HP6400]", "021：グレートマジンガー", "022：アフロダイA", "023：ダイアナンA", "024：ボスボロット[HP3500]", "025：ビューナスA", "026：コン･バトラーV", "027：バトルジェット", "028：バトルクラッシャー", "029：バトルタンク", "02A：バトルマリン", "02B：バトルクラフト", "02C：ダイターン3", "02D：ダイファイター", "02E：ダイタンク", "02F：ダンバイン", "030：ビルバイン", "031：ウイングキャリバー", "032：ボチューン", "033：ゴーショーグン", "034：ダンクーガ", "035：イーグルファイターN", "036：イーグルファイターA", "037：イーグルファイターH", "038：ランドクーガーN", "039：ランドクーガーA", "03A：ランドクーガーH", "03B：ランドライガーN", "03C：ランドライガーA", "03D：ランドライガーH", "03E：ビッグモスN", "03F：ビッグモスA", "040：ビッグモスH", "041：アトールV", "042：ゴッドネロス", "043：サイバスター", "044：サイバード", "045：グランゾン", "046：ネオ･グランゾン", "047：ヴァルシオーネR", "048：ザムジード", "049：グランヴェール", "04A：ガッデス", "04B：ウィーゾル改", "04C：ノルス･レイ", "04D：ゲシュペンスト(リアル)", "04E：ゲシュペンスト(スーパー)", "04F：ゲシュペンストmkⅡ(リアル)", "050：ザク改", "051：ドムⅡ", "052：旧ザク", "053：アッザム", "054：エルメス", "055：マラサイ", "056：バーザム", "057：ハンブラビ", "058：ハンブラビ(MA)", "059：アッシマー", "05A：アッシマー(MA)", "05B：サイコガンダム", "05C：サイコガンダム(MA)", "05D：バイアラン", "05E：ガブスレイ", "05F：ガブスレイ(MA)", "060：バウンド･ドッグ", "061：バウンド･ドッグ(MA)", "062：サイコガンダムmkⅡ", "063：サイコガンダムmkⅡ(MA)", "064：百式", "065：メタス", "066：メタス(MA)", "067：ブラウ･ブロ", "068：ビグロ", "069：ケンプファー", "06A：ヴァル･ヴァロ", "06B：ガーベラ･テトラ", "06C：ノイエ･ジール", "06D：キュベレイ", "06E：キュベレイmkⅡ", "06F：ガルスＪ", "070：ズサ", "071：ハンマ･ハンマ", "072：R･ジャジャ", "073：バウ", "074：バウ(MA)", "075：ドライセン", "076：クイン･マンサ", "077：ドーベンウルフ", "078：ゲーマルク", "079：ギラ･ドーガ", "07A：ギラ･ドーガ(レズン機)", "07B：ヤクト･ドーガ", "07C：ヤクト･ドーガ(クェス機)", "07D：ヤクト･ドーガ(ギュネイ機)", "07E：サザビー", "07F：α･アジール", "080：ビギナ･ギナ", "081：ベルガ･ギロス", "082：ラフレシア", "083：メカザウルス･サキ", "084：メカザウルス･バド", "085：メカザウルス･ザイ", "086：メカザウルス･ズー", "087：メカザウルス･ゼンⅡ", "088：メカザウルス･ダイ", "089：メカザウルス･シグ", "08A：機械獣ダブラスM2", "08B：機械獣ガラダK7", "08C：機械獣トロスD7", "08D：ラインX1", "08E：機械獣ジェノバM9", "08F：機械獣スパルタンK5", "090：機械獣アブドラU6", "091：飛行要塞グール", "092：海底要塞ブード", "093：戦闘獣グラトニオス", "094：戦闘獣オベリウス", "095：光波獣ピクドロン", "096：ギルギルガン", "097：メカギルギルガン", "098：ドラゴノザウルス", "099：ヴァルシオン", "09A：ドラムロ", "09B：レプラカーン", "09C：ハイパーレプラカーン", "09D：ズワァース", "09E：ビアレス", "09F：ライネック", "0A0：ハイパーライネック", "0A1：バストール", "0A2：ガラバ", "0A3：ハイパーガラバ", "0A4：ブブリィ", "0A5：ウィル･ウィプス", "0A6：ゲア･ガリング", "0A7：スプリガン", "0A8：ゴラオン", "0A9：グラン･ガラン", "0AA：マグマ獣ガルムス", "0AB：ビッグガルーダ", "0AC：ブンドル艦", "0AD：カットナル艦", "0AE：ケルナグール艦", "0AF：ゴーナグール", "0B0：ザンジバル", "0B1：ミデア", "0B2：ガウ", "0B3：ダブデ", "0B4：トロイホース", "0B5：グラーフツェペリン", "0B6：ドゴス･ギア", "0B7：アレキサンドリア", "0B8：ムサイ改", "0B9：アーガマ", "0BA：スードリ", "0BB：ネェル･アーガマ", "0BC：エンドラ", "0BD：サダラーン", "0BE：レウルーラ", "0BF：ラー･カイラム", "0C0：ザムス･ガル", "0C1：ガロイカ", "0C2：カレイツェド", "0C3：レストレイル", "0C4：グラシドゥ＝リュ", "0C5：レストグランシュ", "0C6：ゼラニオ", "0C7：ゲイオス＝グルード", "0C8：ライグ＝ゲイオス", "0C9：バラン＝シュナイル", "0CA：エルガイム", "0CB：エルガイムmkⅡ", "0CC：ブローラー", "0CD：ディザード", "0CE：ヌーベルディザード", "0CF：オージェ", "0D0：オージ", "0D1：アシュラテンプル", "0D2：カルバリーテンプル", "0D3：バッシュ", "0D4：アトール", "0D5：グルーン", "0D6：アローン", "0D7：ガイラム", "0D8：グライア", "0D9：マジンカイザー", "0DA：真･ゲッター1", "0DB：真･ゲッター2", "0DC：真･ゲッター3", "0DD：ヒュッケバイン", "0DE：グルンガスト", "0DF：ウィングガスト", "0E0：ガストランダー", "0E1：テキサスマック", "0E2：暗黒大将軍", "0E3：戦闘獣ダンテ", "0E4：戦闘獣ズガール", "0E5：グレイドン", "0E6：ガンバスター", "0E7：ヱクセリヲン", "0E8：エヴァ零号機", "0E9：エヴァ初号機", "0EA：エヴァ弐号機", "0EB：エヴァ参号機", "0EC：イデオン", "0ED：ソロシップ", "0EE：ジグ･マック", "0EF：ドグ･マック", "0F0：ギド･マック", "0F1：ガンガ･ルブ", "0F2：ザンザ･ルブ", "0F3：アディゴ", "0F4：ガタマン･ザン", "0F5：ガブロ･ザン", "0F6：ドロワ･ザン", "0F7：ガドモア･ザン", "0F8：デッカ･バウ", "0F9：ゴンド･バウ", "0FA：シャイニングガンダム", "0FB：シャイニングガンダムS", "0FC：ゴッドガンダム", "0FD：ゴッドガンダムH", "0FE：ライジングガンダム", "0FF：ノーベルガンダム", "100：ノーベルガンダムB", "101：マスターガンダム", "102：クーロンガンダム", "103：風雲再起", "104：ガンダムヘブンズソード", "105：ガンダムヘブンズソード(変形)", "106：グランドガンダム", "107：グランドガンダム(変形)", "108：ウォルターガンダム", "109：ウォルターガンダム(変形)", "10A：ウォルターガンダムB", "10B：デビルガンダム[HP35000]", "10C：デビルガンダム[HP45000]", "10D：デビルガンダム[HP55000]", "10E：ガンダムシュピーゲル", "10F：ウイングガンダム", "110：ウイングガンダム(バード)", "111：ウイングガンダムゼロ", "112：ウイングガンダムゼロ(バード)", "113：ガンダムデスサイズ", "114：ガンダムデスサイズヘル", "115：ガンダムサンドロック", "116：ガンダムサンドロック改", "117：ガンダムヘビーアームズ", "118：ガンダムヘビーアームズ改", "119：シェンロンガンダム", "11A：アルトロンガンダム", "11B：トールギス", "11C：トールギスⅡ", "11D：ガンダムエピオン", "11E：ガンダムエピオン(MA)", "11F：エアリーズ", "120：メリクリウス", "121：ヴァイエイト", "122：トーラス", "123：トーラス(MA)", "124：オーグバリュー", "125：ゼイドラム", "126：ビュードリファー", "127：グレイターキンⅡ", "128：第3使徒サキエル", "129：第4使徒シャムシェル", "12A：第5使徒ラミエル", "12B：第6使徒ガギエル", "12C：第14使徒ゼルエル", "12D：マグマ獣デモン", "12E：ロッグ･マック", "12F：シズラー･ブラック", "130：ブラックウイングN", "131：ブラックウイングH", "132：ドモン＝カッシュ", "133：マスター＝アジア", "134：エアリーズ", "135：オレアナ", "136：アウドムラ", "137：デビルガンダム(変形)[HP55000]", "138：ドロス", "139：ジ･O", "13A：ビグザム", "13B：[キングアロー]", "13C：[ジャックナイト]", "13D：[クィーンローズ]", "13E：エヴァ初号機(暴走)", "13F：ゲシュペンストmkⅡ(スーパー)", "140：ゲッタードラゴン[限界250]", "141：ボスボロット[HP3700]", "142：アッシマー[HP13500]", "143：アッシマー(MA)", "144：ハンブラビ[HP17000]", "145：ハンブラビ(MA)", "146：レプラカーン[HP11500]", "147：ハイパーレプラカーン[HP35000]", "148：ライネック[HP10000]", "149：ハイパーライネック[HP33000]", "14A：ガラバ[HP13000]", "14B：ハイパーガラバ[HP41000]", "14C：ウィングゼロカスタム", "14D：トールギスⅢ", "14E：量産型νガンダム(フィンファンネル)", "14F：量産型νガンダム(インコム)", "150：コアブースター", "151：ザクⅢ", "152：ザクⅢ改", "153：フルアーマー百式", "154：シャア専用ザクⅡ", "155：キュベレイmkⅡ(赤)", "156：バウンド･ドッグ[HP15500]", "157：バウンド･ドッグ(MA)", "158：G･キャノン", "159：ホエール", "15A：サージェ･オーパス", "15B：ガルボ･ジック", "15C：ビルゴ", "15D：ビルゴⅡ", "15E：トーラス[HP6000]", "15F：トーラス（飛行型）", "160：ダンバイン(トッド用)", "161：ビルバイン(迷彩)", "162：ウィングキャリバー(迷彩)", "163：バウ(緑)", "164：バウ(MA)", "165：マスターガンダム(騎乗)[移動力8]", "166：ゴッドガンダム(騎乗)[移動力8]", "167：グランドマスターガンダム", "168：ネェル･アーガマ", "169：マスターガンダム[HP8000]", "16A：グール[HP32000]", "16B：グール[HP32000]", "16C：ゴラオン", "16D：第5使徒ラミエル", "16E：マスターガンダム(騎乗)[移動力10]", "16F：マスターガンダム[HP31000]", "170：ゴッドガンダム(騎乗)[移動力10]", "171：ゴッドガンダム", "172：ゴッドガンダムH", "173：ガブロ･ザン", "174：ガブロ･ザン", "175：ガンガ･ルブ", "176：ガンガ･ルブ", "177：ガザC(MS)", "178：ガザC(MA)", "179：ガザD(MS)", "17A：ガザD(MA)", "17B：ギャプラン(MS)[HP10000]", "17C：ギャプラン(MA)", "17D：ジャムルフィン(MS)[HP15000]", "17E：ジャムルフィン(MA)", "17F：ガ･ゾウム(MS)[HP17000]", "180：ガ･ゾウム(MA)", "181：ゲルググJ", "182：バウンド･ドッグ(MS)(灰色)", "183：バウンド･ドッグ(MA)(灰色)", "184：カルバリーテンプル[HP12000]", "185：暗黒大将軍", "186：暗黒大将軍", "187：アーガマ(バルーンダミー)", "188：ボール(バルーンダミー)", "189：ネモ(バルーンダミー)", "18A：GMⅢ(バルーンダミー)", "18B：GP-02Aサイサリス[HP3800]", "18C：ノイエ･ジール[HP10500]", "18D：ヌーベルディザード[HP16000]", "18E：アシュラテンプル[HP25000]", "18F：グルーン[HP20000]", "190：ハンブラビ(MS)[HP25000]", "191：ハンブラビ(MA)", "192：ヤクト･ドーガ(クェス機)", "193：サザビー[HP6200]", "194：ライネック[HP4000]", "195：アトール[HP5300]", "196：トーラス(黒)[HP15000]", "197：トーラス(黒)[HP15000]", "198：ジ･Ｏ[HP48000]", "199：ジ･Ｏ[HP48000]", "19A：ヴァルシオン[HP65000]", "19B：ヴァルシオン[HP65000]", "19C：ウォルターガンダムB", "19D：ウォルターガンダムB", "19E：メリクリウス", "19F：ヴァイエイト", "1A0：トーラス(黒)[HP5000]", "1A1：トーラス(黒)(MA)", "1A2：ビルゴ[HP5200]", "1A3：ビルゴⅡ[HP8200]", "1A4：ヱクセリオン[HP35000]", "1A5：ソロシップ[HP21000]", "1A6：ドロワ･ザン", "1A7：ザンザ･ルブ", "1A8：デビルガンダム[HP45000]", "1A9：デビルガンダム[HP65000]", "1AA：エヴァ参号機[HP48000]", "1AB：エヴァ参号機[HP48000]", "1AC：ガブスレイ(MS)[HP3300]", "1AD：ガブスレイ(MA)" });
            robotIndex.Location = new System.Drawing.Point(13, 12);
            robotIndex.Margin = new System.Windows.Forms.Padding(4);
            robotIndex.Name = "robotIndex";
            robotIndex.Size = new System.Drawing.Size(236, 23);
            robotIndex.TabIndex = 158;
            robotIndex.SelectedIndexChanged += new System.EventHandler(robotIndex_SelectedIndexChanged);
            // 
            // SAVE
            // 
            SAVE.Location = new System.Drawing.Point(667, 619);
            SAVE.Margin = new System.Windows.Forms.Padding(4);
            SAVE.Name = "SAVE";
            SAVE.Size = new System.Drawing.Size(128, 52);
            SAVE.TabIndex = 26;
            SAVE.Text = "書き込み";
            SAVE.UseVisualStyleBackColor = true;
            SAVE.Click += new System.EventHandler(SAVE_Click);
            // 
            // robotNext
            // 
            robotNext.Location = new System.Drawing.Point(340, 11);
            robotNext.Margin = new System.Windows.Forms.Padding(4);
            robotNext.Name = "robotNext";
            robotNext.Size = new System.Drawing.Size(73, 25);
            robotNext.TabIndex = 14;
            robotNext.Text = ">>";
            robotNext.UseVisualStyleBackColor = true;
            robotNext.Click += new System.EventHandler(robotNext_Click);
            // 
            // robotPrev
            // 
            robotPrev.Location = new System.Drawing.Point(259, 11);
            robotPrev.Margin = new System.Windows.Forms.Padding(4);
            robotPrev.Name = "robotPrev";
            robotPrev.Size = new System.Drawing.Size(73, 25);
            robotPrev.TabIndex = 13;
            robotPrev.Text = "<<";
            robotPrev.UseVisualStyleBackColor = true;
            robotPrev.Click += new System.EventHandler(robotPrev_Click);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.Controls.Add(label107);
            tabPage2.Controls.Add(searchPilotList);
            tabPage2.Controls.Add(searchPilot);
            tabPage2.Controls.Add(pilexp);
            tabPage2.Controls.Add(label91);
            tabPage2.Controls.Add(groupBox9);
            tabPage2.Controls.Add(groupBox8);
            tabPage2.Controls.Add(pilotnorikae);
            tabPage2.Controls.Add(label55);
            tabPage2.Controls.Add(label54);
            tabPage2.Controls.Add(battlemusic);
            tabPage2.Controls.Add(pilotCodeOutput);
            tabPage2.Controls.Add(label36);
            tabPage2.Controls.Add(groupBox3);
            tabPage2.Controls.Add(groupBox2);
            tabPage2.Controls.Add(writepirot);
            tabPage2.Controls.Add(button5);
            tabPage2.Controls.Add(button4);
            tabPage2.Controls.Add(label25);
            tabPage2.Controls.Add(label26);
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(label28);
            tabPage2.Controls.Add(pilotspace);
            tabPage2.Controls.Add(pilotsea);
            tabPage2.Controls.Add(pilotground);
            tabPage2.Controls.Add(pilotair);
            tabPage2.Controls.Add(pilotgraphic);
            tabPage2.Controls.Add(pilotIndex);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Margin = new System.Windows.Forms.Padding(4);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(4);
            tabPage2.Size = new System.Drawing.Size(805, 682);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "パイロット";
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(39, 606);
            label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(37, 15);
            label107.TabIndex = 183;
            label107.Text = "検索";
            // 
            // searchPilotList
            // 
            searchPilotList.FormattingEnabled = true;
            searchPilotList.ItemHeight = 15;
            searchPilotList.Location = new System.Drawing.Point(177, 606);
            searchPilotList.Margin = new System.Windows.Forms.Padding(4);
            searchPilotList.Name = "searchPilotList";
            searchPilotList.Size = new System.Drawing.Size(159, 64);
            searchPilotList.TabIndex = 182;
            searchPilotList.SelectedIndexChanged += new System.EventHandler(searchPilotList_SelectedIndexChanged);
            // 
            // searchPilot
            // 
            searchPilot.Location = new System.Drawing.Point(36, 638);
            searchPilot.Margin = new System.Windows.Forms.Padding(4);
            searchPilot.Name = "searchPilot";
            searchPilot.Size = new System.Drawing.Size(132, 22);
            searchPilot.TabIndex = 180;
            searchPilot.TextChanged += new System.EventHandler(searchPilot_TextChanged);
            // 
            // pilexp
            // 
            pilexp.Location = new System.Drawing.Point(448, 40);
            pilexp.Margin = new System.Windows.Forms.Padding(4);
            pilexp.Name = "pilexp";
            pilexp.Size = new System.Drawing.Size(45, 22);
            pilexp.TabIndex = 170;
            pilexp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(353, 44);
            label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(82, 15);
            label91.TabIndex = 169;
            label91.Text = "獲得経験値";
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(captain);
            groupBox9.Controls.Add(female);
            groupBox9.Controls.Add(male);
            groupBox9.Location = new System.Drawing.Point(643, 212);
            groupBox9.Margin = new System.Windows.Forms.Padding(4);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new System.Windows.Forms.Padding(4);
            groupBox9.Size = new System.Drawing.Size(139, 114);
            groupBox9.TabIndex = 168;
            groupBox9.TabStop = false;
            groupBox9.Text = "性別とか";
            // 
            // captain
            // 
            captain.AutoSize = true;
            captain.Location = new System.Drawing.Point(8, 55);
            captain.Margin = new System.Windows.Forms.Padding(4);
            captain.Name = "captain";
            captain.Size = new System.Drawing.Size(110, 19);
            captain.TabIndex = 169;
            captain.Text = "乗り換え不可";
            captain.UseVisualStyleBackColor = true;
            // 
            // female
            // 
            female.AutoSize = true;
            female.Location = new System.Drawing.Point(63, 82);
            female.Margin = new System.Windows.Forms.Padding(4);
            female.Name = "female";
            female.Size = new System.Drawing.Size(43, 19);
            female.TabIndex = 168;
            female.TabStop = true;
            female.Text = "女";
            female.UseVisualStyleBackColor = true;
            // 
            // male
            // 
            male.AutoSize = true;
            male.Location = new System.Drawing.Point(8, 82);
            male.Margin = new System.Windows.Forms.Padding(4);
            male.Name = "male";
            male.Size = new System.Drawing.Size(43, 19);
            male.TabIndex = 167;
            male.TabStop = true;
            male.Text = "男";
            male.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(button19);
            groupBox8.Controls.Add(synchroplus);
            groupBox8.Controls.Add(label57);
            groupBox8.Controls.Add(charactor);
            groupBox8.Controls.Add(label56);
            groupBox8.Controls.Add(mindplus);
            groupBox8.Controls.Add(techplus);
            groupBox8.Controls.Add(cntplus);
            groupBox8.Controls.Add(agiplus);
            groupBox8.Controls.Add(hitplus);
            groupBox8.Controls.Add(shotplus);
            groupBox8.Controls.Add(attplus);
            groupBox8.Controls.Add(label29);
            groupBox8.Controls.Add(atk);
            groupBox8.Controls.Add(shot);
            groupBox8.Controls.Add(agi);
            groupBox8.Controls.Add(cnt);
            groupBox8.Controls.Add(hit);
            groupBox8.Controls.Add(tech);
            groupBox8.Controls.Add(label30);
            groupBox8.Controls.Add(MaxMP);
            groupBox8.Controls.Add(label32);
            groupBox8.Controls.Add(label35);
            groupBox8.Controls.Add(label33);
            groupBox8.Controls.Add(label31);
            groupBox8.Controls.Add(label34);
            groupBox8.Location = new System.Drawing.Point(36, 76);
            groupBox8.Margin = new System.Windows.Forms.Padding(4);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new System.Windows.Forms.Padding(4);
            groupBox8.Size = new System.Drawing.Size(623, 130);
            groupBox8.TabIndex = 166;
            groupBox8.TabStop = false;
            groupBox8.Text = "基礎能力値とLvUp時成長タイプ";
            // 
            // button19
            // 
            button19.Location = new System.Drawing.Point(559, 31);
            button19.Margin = new System.Windows.Forms.Padding(4);
            button19.Name = "button19";
            button19.Size = new System.Drawing.Size(56, 68);
            button19.TabIndex = 171;
            button19.Text = "成長一括変更";
            button19.UseVisualStyleBackColor = true;
            button19.Click += new System.EventHandler(button19_Click);
            // 
            // synchroplus
            // 
            synchroplus.Location = new System.Drawing.Point(296, 94);
            synchroplus.Margin = new System.Windows.Forms.Padding(4);
            synchroplus.Name = "synchroplus";
            synchroplus.Size = new System.Drawing.Size(37, 22);
            synchroplus.TabIndex = 82;
            synchroplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(185, 98);
            label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(96, 15);
            label57.TabIndex = 170;
            label57.Text = "シンクロ率成長";
            // 
            // charactor
            // 
            charactor.FormattingEnabled = true;
            charactor.Items.AddRange(new object[] { "弱気", "普通", "強気", "超強気" });
            charactor.Location = new System.Drawing.Point(67, 94);
            charactor.Margin = new System.Windows.Forms.Padding(4);
            charactor.Name = "charactor";
            charactor.Size = new System.Drawing.Size(112, 23);
            charactor.TabIndex = 81;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(20, 98);
            label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(37, 15);
            label56.TabIndex = 80;
            label56.Text = "性格";
            // 
            // mindplus
            // 
            mindplus.Location = new System.Drawing.Point(511, 94);
            mindplus.Margin = new System.Windows.Forms.Padding(4);
            mindplus.Name = "mindplus";
            mindplus.Size = new System.Drawing.Size(39, 22);
            mindplus.TabIndex = 79;
            mindplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // techplus
            // 
            techplus.Location = new System.Drawing.Point(511, 62);
            techplus.Margin = new System.Windows.Forms.Padding(4);
            techplus.Name = "techplus";
            techplus.Size = new System.Drawing.Size(39, 22);
            techplus.TabIndex = 78;
            techplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cntplus
            // 
            cntplus.Location = new System.Drawing.Point(511, 31);
            cntplus.Margin = new System.Windows.Forms.Padding(4);
            cntplus.Name = "cntplus";
            cntplus.Size = new System.Drawing.Size(39, 22);
            cntplus.TabIndex = 77;
            cntplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // agiplus
            // 
            agiplus.Location = new System.Drawing.Point(324, 31);
            agiplus.Margin = new System.Windows.Forms.Padding(4);
            agiplus.Name = "agiplus";
            agiplus.Size = new System.Drawing.Size(39, 22);
            agiplus.TabIndex = 76;
            agiplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hitplus
            // 
            hitplus.Location = new System.Drawing.Point(324, 62);
            hitplus.Margin = new System.Windows.Forms.Padding(4);
            hitplus.Name = "hitplus";
            hitplus.Size = new System.Drawing.Size(39, 22);
            hitplus.TabIndex = 75;
            hitplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // shotplus
            // 
            shotplus.Location = new System.Drawing.Point(141, 62);
            shotplus.Margin = new System.Windows.Forms.Padding(4);
            shotplus.Name = "shotplus";
            shotplus.Size = new System.Drawing.Size(39, 22);
            shotplus.TabIndex = 74;
            shotplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // attplus
            // 
            attplus.Location = new System.Drawing.Point(141, 31);
            attplus.Margin = new System.Windows.Forms.Padding(4);
            attplus.Name = "attplus";
            attplus.Size = new System.Drawing.Size(39, 22);
            attplus.TabIndex = 73;
            attplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(20, 35);
            label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(37, 15);
            label29.TabIndex = 53;
            label29.Text = "格闘";
            // 
            // atk
            // 
            atk.Location = new System.Drawing.Point(67, 31);
            atk.Margin = new System.Windows.Forms.Padding(4);
            atk.Name = "atk";
            atk.Size = new System.Drawing.Size(65, 22);
            atk.TabIndex = 47;
            atk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // shot
            // 
            shot.Location = new System.Drawing.Point(67, 62);
            shot.Margin = new System.Windows.Forms.Padding(4);
            shot.Name = "shot";
            shot.Size = new System.Drawing.Size(65, 22);
            shot.TabIndex = 48;
            shot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // agi
            // 
            agi.Location = new System.Drawing.Point(249, 31);
            agi.Margin = new System.Windows.Forms.Padding(4);
            agi.Name = "agi";
            agi.Size = new System.Drawing.Size(65, 22);
            agi.TabIndex = 50;
            agi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cnt
            // 
            cnt.Location = new System.Drawing.Point(435, 31);
            cnt.Margin = new System.Windows.Forms.Padding(4);
            cnt.Name = "cnt";
            cnt.Size = new System.Drawing.Size(65, 22);
            cnt.TabIndex = 51;
            cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hit
            // 
            hit.Location = new System.Drawing.Point(249, 62);
            hit.Margin = new System.Windows.Forms.Padding(4);
            hit.Name = "hit";
            hit.Size = new System.Drawing.Size(65, 22);
            hit.TabIndex = 49;
            hit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tech
            // 
            tech.Location = new System.Drawing.Point(435, 62);
            tech.Margin = new System.Windows.Forms.Padding(4);
            tech.Name = "tech";
            tech.Size = new System.Drawing.Size(65, 22);
            tech.TabIndex = 52;
            tech.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(20, 66);
            label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(37, 15);
            label30.TabIndex = 54;
            label30.Text = "射撃";
            // 
            // MaxMP
            // 
            MaxMP.Location = new System.Drawing.Point(435, 94);
            MaxMP.Margin = new System.Windows.Forms.Padding(4);
            MaxMP.Name = "MaxMP";
            MaxMP.Size = new System.Drawing.Size(65, 22);
            MaxMP.TabIndex = 72;
            MaxMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(203, 35);
            label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(37, 15);
            label32.TabIndex = 56;
            label32.Text = "回避";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(340, 98);
            label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(82, 15);
            label35.TabIndex = 71;
            label35.Text = "精神ポイント";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(388, 36);
            label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(37, 15);
            label33.TabIndex = 57;
            label33.Text = "反応";
            // 
            // label31
            // 
            label31.AutoSize = true;
        }
    }
}
