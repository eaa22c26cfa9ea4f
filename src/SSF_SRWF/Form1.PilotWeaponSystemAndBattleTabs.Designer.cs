namespace SSF_SRWF
{
    public partial class Form1
    {

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializePilotWeaponSystemAndBattleTabs()
        {
            this.label31.Location = new System.Drawing.Point(203, 66);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 15);
            this.label31.TabIndex = 55;
            this.label31.Text = "命中";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(388, 68);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 15);
            this.label34.TabIndex = 58;
            this.label34.Text = "技量";
            // 
            // pilotnorikae
            // 
            this.pilotnorikae.FormattingEnabled = true;
            this.pilotnorikae.Items.AddRange(new object[] {
            "ガンダム系",
            "マジンガー系",
            "ダンバイン系",
            "エルガイム系",
            "Wガンダム系2",
            "Wガンダム系",
            "？？",
            "乗り換え不可",
            "リアル系主人公",
            "スーパー系主人公",
            "a"});
            this.pilotnorikae.Location = new System.Drawing.Point(356, 8);
            this.pilotnorikae.Margin = new System.Windows.Forms.Padding(4);
            this.pilotnorikae.Name = "pilotnorikae";
            this.pilotnorikae.Size = new System.Drawing.Size(139, 23);
            this.pilotnorikae.TabIndex = 165;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(309, 11);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(37, 15);
            this.label55.TabIndex = 164;
            this.label55.Text = "区分";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(519, 44);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(52, 15);
            this.label54.TabIndex = 163;
            this.label54.Text = "戦闘曲";
            // 
            // battlemusic
            // 
            this.battlemusic.FormattingEnabled = true;
            this.battlemusic.Items.AddRange(new object[] {
            "マジンガーZ",
            "おれはグレートマジンガー",
            "ゲッターロボ! ",
            "ゲッターロボ! （重複、未使用）",
            "コン・バトラーVのテーマ ",
            "ゴーショーグン発進せよ ",
            "バーニング・ラヴ",
            "カムヒア!ダイターン3 ",
            "ダンバイン翔ぶ",
            "エルガイム　～TIME FOR LGAIM～",
            "颯爽たるシャア",
            "モビルスーツ戦～敵機襲来",
            "サイレントヴォイス",
            "TIME TO COME",
            "THE WINNER",
            "メインテーマ（逆襲のシャア）",
            "F91ガンダム出撃",
            "DECISIVE　BATTLE",
            "トップをねらえ！　～FLY HIGH～",
            "弦がとぶ",
            "FLYING IN THE SKY",
            "JUST COMMUNICATION",
            "熱風！疾風！サイバスター",
            "フラッパーガール",
            "水と沼の国から",
            "正調　ミオのじょんがら節",
            "炎の中華体育教師",
            "ワルキューレの騎行",
            "交響曲　第9番　ニ短調　第4楽章より",
            "ヴァルシオン",
            "VIOLENT BATTLE",
            "ARMAGEDDON",
            "ダークプリズン",
            "未使用01",
            "未使用02",
            "未使用03",
            "未使用04",
            "未使用05",
            "未使用06",
            "未使用07",
            "未使用08",
            "未使用09",
            "未使用0A",
            "未使用0B",
            "未使用0C",
            "未使用0D",
            "未使用0F",
            "未使用10",
            "未使用11",
            "未使用12",
            "未使用13",
            "未使用14",
            "未使用15",
            "未使用16",
            "未使用17",
            "未使用18",
            "未使用19",
            "未使用1A",
            "未使用1B",
            "未使用1C",
            "未使用1D",
            "未使用1F",
            "未使用20",
            "未使用21",
            "未使用22",
            "未使用23",
            "未使用24",
            "未使用25",
            "未使用26",
            "未使用27",
            "未使用28",
            "未使用29",
            "未使用2A",
            "未使用2B",
            "未使用2C",
            "未使用2D",
            "未使用2F"});
            this.battlemusic.Location = new System.Drawing.Point(581, 40);
            this.battlemusic.Margin = new System.Windows.Forms.Padding(4);
            this.battlemusic.Name = "battlemusic";
            this.battlemusic.Size = new System.Drawing.Size(204, 23);
            this.battlemusic.TabIndex = 162;
            // 
            // pilotCodeOutput
            // 
            this.pilotCodeOutput.Location = new System.Drawing.Point(532, 619);
            this.pilotCodeOutput.Margin = new System.Windows.Forms.Padding(4);
            this.pilotCodeOutput.Name = "pilotCodeOutput";
            this.pilotCodeOutput.Size = new System.Drawing.Size(127, 52);
            this.pilotCodeOutput.TabIndex = 161;
            this.pilotCodeOutput.Text = "コード出力";
            this.pilotCodeOutput.UseVisualStyleBackColor = true;
            this.pilotCodeOutput.Click += new System.EventHandler(this.pilotCodeOutput_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(504, 11);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(66, 15);
            this.label36.TabIndex = 132;
            this.label36.Text = "グラフィック";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(36, 334);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(745, 238);
            this.groupBox3.TabIndex = 131;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "特殊技能と習得レベル(100以上ならフラグ)";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(36, 212);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(593, 102);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "精神コマンドと習得レベル";
            // 
            // writepirot
            // 
            this.writepirot.Location = new System.Drawing.Point(667, 619);
            this.writepirot.Margin = new System.Windows.Forms.Padding(4);
            this.writepirot.Name = "writepirot";
            this.writepirot.Size = new System.Drawing.Size(128, 52);
            this.writepirot.TabIndex = 46;
            this.writepirot.Text = "書き込み";
            this.writepirot.UseVisualStyleBackColor = true;
            this.writepirot.Click += new System.EventHandler(this.writepirot_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(24, 40);
            this.button5.Margin = new System.Windows.Forms.Padding(4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(76, 29);
            this.button5.TabIndex = 45;
            this.button5.Text = "<<";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.pilotPrev_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(104, 40);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(81, 29);
            this.button4.TabIndex = 44;
            this.button4.Text = ">>";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.pilotNext_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(671, 179);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 15);
            this.label25.TabIndex = 43;
            this.label25.Text = "宇宙";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(680, 148);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(22, 15);
            this.label26.TabIndex = 42;
            this.label26.Text = "海";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(680, 115);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(22, 15);
            this.label27.TabIndex = 41;
            this.label27.Text = "陸";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(680, 82);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(22, 15);
            this.label28.TabIndex = 40;
            this.label28.Text = "空";
            // 
            // pilotspace
            // 
            this.pilotspace.FormattingEnabled = true;
            this.pilotspace.Items.AddRange(new object[] {
            "4",
            "3",
            "2",
            "1",
            "0"});
            this.pilotspace.Location = new System.Drawing.Point(729, 172);
            this.pilotspace.Margin = new System.Windows.Forms.Padding(4);
            this.pilotspace.Name = "pilotspace";
            this.pilotspace.Size = new System.Drawing.Size(56, 23);
            this.pilotspace.TabIndex = 39;
            // 
            // pilotsea
            // 
            this.pilotsea.FormattingEnabled = true;
            this.pilotsea.Items.AddRange(new object[] {
            "4",
            "3",
            "2",
            "1",
            "0"});
            this.pilotsea.Location = new System.Drawing.Point(729, 140);
            this.pilotsea.Margin = new System.Windows.Forms.Padding(4);
            this.pilotsea.Name = "pilotsea";
            this.pilotsea.Size = new System.Drawing.Size(56, 23);
            this.pilotsea.TabIndex = 38;
            // 
            // pilotground
            // 
            this.pilotground.FormattingEnabled = true;
            this.pilotground.Items.AddRange(new object[] {
            "4",
            "3",
            "2",
            "1",
            "0"});
            this.pilotground.Location = new System.Drawing.Point(729, 108);
            this.pilotground.Margin = new System.Windows.Forms.Padding(4);
            this.pilotground.Name = "pilotground";
            this.pilotground.Size = new System.Drawing.Size(56, 23);
            this.pilotground.TabIndex = 37;
            // 
            // pilotair
            // 
            this.pilotair.FormattingEnabled = true;
            this.pilotair.Items.AddRange(new object[] {
            "4",
            "3",
            "2",
            "1",
            "0"});
            this.pilotair.Location = new System.Drawing.Point(729, 79);
            this.pilotair.Margin = new System.Windows.Forms.Padding(4);
            this.pilotair.Name = "pilotair";
            this.pilotair.Size = new System.Drawing.Size(57, 23);
            this.pilotair.TabIndex = 36;
            // 
            // pilotgraphic
            // 
            this.pilotgraphic.FormattingEnabled = true;
            this.pilotgraphic.Items.AddRange(new object[] {
            "000：存在無し",
            "001：マチルダ＝アジャン",
            "002：ランバ＝ラル",
            "003：クラウレ＝ハモン",
            "004：シャリア＝ブル",
            "005：ガイア",
            "006：マッシュ",
            "007：オルテガ",
            "008：マ＝クベ",
            "009：スレッガー＝ロウ",
            "00A：アムロ＝レイ",
            "00B：シャア＝アズナブル",
            "00C：ブライト＝ノア",
            "00D：クェス＝パラヤ",
            "00E：チェーン＝アギ",
            "00F：ケーラ＝スゥ",
            "010：ハサウェイ＝ノア",
            "011：ギュネイ＝ガス",
            "012：ナナイ＝ミゲル",
            "013：レズン＝シュナイダー",
            "014：アストナージ＝メドッソ",
            "015：ハロ",
            "016：カミーユ＝ビダン",
            "017：クワトロ＝バジーナ",
            "018：エマ＝シーン",
            "019：トーレス",
            "01A：ファ＝ユイリィ",
            "01B：カツ＝コバヤシ",
            "01C：フォウ＝ムラサメ",
            "01D：ベルトーチカ＝イルマ",
            "01E：ヘンケン＝ベッケナー",
            "01F：カクリコン＝カクーラー",
            "020：サラ＝ザビアロフ",
            "021：ロザミア＝バダム",
            "022：ゲーツ＝キャパ",
            "023：ジェリド＝メサ",
            "024：ジャマイカン=ダニンガン",
            "025：ハマーン＝カーン",
            "026：ベン＝ウッダー",
            "027：マウアー＝ファラオ",
            "028：ライラ＝ミラ＝ライラ",
            "029：ヤザン＝ゲーブル",
            "02A：ダンゲル＝クーパー",
            "02B：ラムサス＝ハサ",
            "02C：パプティマス＝シロッコ",
            "02D：バスク＝オム",
            "02E：ガディ＝キンゼー",
            "02F：ブラン＝ブルターク",
            "030：連邦軍兵士",
            "031：カイ＝シデン",
            "032：セイラ＝マス",
            "033：ブレックス＝フォーラ",
            "034：ジャミトフ＝ハイマン",
            "035：ジュドー＝アーシタ",
            "036：ハヤト＝コバヤシ",
            "037：ルー＝ルカ",
            "038：エルピー＝プル",
            "039：プルツー",
            "03A：リィナ＝アーシタ",
            "03B：ビーチャ＝オーレグ",
            "03C：イーノ＝アッバーブ",
            "03D：モンド＝アガケ",
            "03E：エル＝ビアンノ",
            "03F：マシュマー＝セロ",
            "040：イリア＝パゾム",
            "041：キャラ＝スーン",
            "042：ゴットン＝ゴー",
            "043：ラカン＝ダカラン",
            "044：アリアス＝モマ",
            "045：エマリー＝オンス",
            "046：ミネバ＝ザビ",
            "047：シーブック＝アノー",
            "048：セシリー",
            "049：ビルギット＝ピリヨ",
            "04A：クリス",
            "04B：バーナード＝ワイズマン",
            "04C：コウ＝ウラキ",
            "04D：チャック＝キース",
            "04E：アナベル＝ガトー",
            "04F：ケリィ＝レズナー",
            "050：シーマ＝ガラハウ",
            "051：ニナ＝パープルトン",
            "052：モーラ＝バシット",
            "053：ジョン＝コーウェン",
            "054：エギーユ＝デラーズ",
            "055：兜甲児",
            "056：弓さやか",
            "057：ボス",
            "058：あしゅら男爵",
            "059：ブロッケン伯爵",
            "05A：Drヘル",
            "05B：弓教授",
            "05C：もりもり博士",
            "05D：せわし博士",
            "05E：のっそり博士",
            "05F：獣魔将軍",
            "060：剣鉄也",
            "061：炎ジュン",
            "062：暗黒大将軍",
            "063：流竜馬",
            "064：神隼人",
            "065：車弁慶",
            "066：早乙女ミチル",
            "067：ジャック＝キング",
            "068：メリー＝キング",
            "069：早乙女博士",
            "06A：葵豹馬",
            "06B：浪花十三",
            "06C：西川大作",
            "06D：南原ちずる",
            "06E：北小介",
            "06F：ガルーダ",
            "070：ミーア",
            "071：オレアナ",
            "072：四谷博士",
            "073：ロペット",
            "074：波嵐万丈",
            "075：ギャリソン時田",
            "076：ビューティフル＝タチバナ",
            "077：三条レイカ",
            "078：戸田突太",
            "079：北条真吾",
            "07A：レミー島田",
            "07B：キリー＝ギャグレイ",
            "07C：ブンドル",
            "07D：スーグニ＝カットナル",
            "07E：ケルナグール",
            "07F：ショウ＝ザマ",
            "080：マーベル＝フローズン",
            "081：シーラ＝ラパーナ",
            "082：エレ＝ハンム",
            "083：エイブ＝タマリ",
            "084：カワッセ＝グー",
            "085：トッド＝ギネス",
            "086：バーン＝バニングス",
            "087：黒騎士",
            "088：ドレイク＝ルフト",
            "089：ビショット＝ハッタ",
            "08A：ジェリル＝クチビ",
            "08B：アレン＝ブレディ",
            "08C：フェイ＝チェンカ",
            "08D：ガラリア＝ニャムヒー",
            "08E：ミュージィ＝ポー",
            "08F：ショット＝ウェポン",
            "090：チャム＝ファウ",
            "091：ベル＝アール",
            "092：エル＝フィノ",
            "093：ルーザ＝ルフト",
            "094：ガラミティ＝マンガン",
            "095：ダー",
            "096：ニェット",
            "097：シルキー＝マウ",
            "098：ダバ＝マイロード",
            "099：ガウ＝ハ＝レッシィ",
            "09A：ミラウー＝キャオ",
            "09B：ファンネリア＝アム",
            "09C：ギャブレット＝ギャブレー",
            "09D：アマンダラ＝カマンダラ",
            "09E：オルドナ＝ポセイダル",
            "09F：ネイ＝モー＝ハン",
            "0A0：グワザ＝ロワウ",
            "0A1：フル＝フラット",
            "0A2：クワサン＝オリビー",
            "0A3：リョクレイ＝ロン",
            "0A4：アントン＝ランドー",
            "0A5：ヘッケラー＝マウザー",
            "0A6：チャイ＝チャー",
            "0A7：ワザン＝ルーン",
            "0A8：マフ＝マクトミン",
            "0A9：リリス＝ファウ",
            "0AA：藤原忍",
            "0AB：結城沙羅",
            "0AC：式部雅人",
            "0AD：司馬亮",
            "0AE：シャピロ＝キーツ",
            "0AF：葉月博士",
            "0B0：タカヤノリコ",
            "0B1：アマノカズミ",
            "0B2：オオタコウイチロウ",
            "0B3：タシロ艦長",
            "0B4：副長",
            "0B5：碇シンジ",
            "0B6：綾波レイ",
            "0B7：アスカ",
            "0B8：渚カヲル",
            "0B9：葛城ミサト",
            "0BA：赤木リツコ",
            "0BB：碇ゲンドウ",
            "0BC：冬月コウゾウ",
            "0BD：加持リョウジ",
            "0BE：青葉シゲル",
            "0BF：日向マコト",
            "0C0：鈴原トウジ",
            "0C1：伊吹マヤ",
            "0C2：ペンペン",
            "0C3：ドモン＝カッシュ",
            "0C4：キョウジ＝カッシュ",
            "0C5：レイン＝ミカムラ",
            "0C6：マスターアジア",
            "0C7：風雲再起",
            "0C8：シュバルツ＝ブルーダー",
            "0C9：アレンビー＝ビアズリー",
            "0CA：ウォン＝ユンファ",
            "0CB：ミケロ＝チャリオット",
            "0CC：ジェントル＝チャップマン",
            "0CD：ヒイロ＝ユイ",
            "0CE：ゼクス＝マーキス",
            "0CF：トレーズ＝クシュリナーダ",
            "0D0：デュオ＝マックスウェル",
            "0D1：カトル",
            "0D2：トロワ＝バートン",
            "0D3：張五飛",
            "0D4：ルクレツィア＝ノイン",
            "0D5：レディ＝アン（眼鏡有）",
            "0D6：レディ＝アン（眼鏡無）",
            "0D7：ミリアルド=ピースクラフト",
            "0D8：リリーナ＝ドーリアン",
            "0D9：ドロシー＝カタロニア",
            "0DA：サリィ＝ポォ",
            "0DB：ユウキ＝コスモ",
            "0DC：イムホフ＝カーシャ",
            "0DD：ジョーダン＝ベス",
            "0DE：フォルモッサ＝シェリル",
            "0DF：ギジェ＝ザラル",
            "0E0：ナブール＝ハタリ",
            "0E1：イラ＝ジョリバ",
            "0E2：カララ＝アジバ",
            "0E3：パイパー＝ルウ",
            "0E4：ダミド＝ペッチ",
            "0E5：ハルル＝アジバ",
            "0E6：ダラム＝ズバ",
            "0E7：ハンニバル＝ゲン",
            "0E8：ドッパー＝ブフ",
            "0E9：キヤヤ＝ブフ",
            "0EA：マサキ＝アンドー",
            "0EB：リューネ＝ゾルダーク",
            "0EC：シュウ＝シラカワ",
            "0ED：テュッティ＝ノールバック",
            "0EE：ホワン＝ヤンロン",
            "0EF：ミオ＝サスガ",
            "0E0：モニカ＝ビルセイア",
            "0F1：サフィーネ＝グレイス",
            "0F2：プレシア＝ゼノサキス",
            "0F3：テリウス＝ビルセイア",
            "0F4：DC兵士",
            "0F5：エリート兵",
            "0F6：人工知能",
            "0F7：人工知能改",
            "0F8：ギリアム＝イェーガー",
            "0F9：ゲスト兵士",
            "0FA：ゲスト突撃兵",
            "0FB：ゲスト親衛隊兵",
            "0FC：セティ",
            "0FD：グロフィス＝カクレイン",
            "0FE：ゼブリーズ＝フルシュワ",
            "0FF：ゼゼーナン",
            "100：シロ",
            "101：クロ",
            "102：フレキ",
            "103：ゲリ",
            "104：ランシャオ",
            "105：チカ",
            "106：ジュン",
            "107：チョーサク",
            "108：ショージ",
            "109：メキボス",
            "10A：ユング＝フロイト",
            "10B：アラン＝イゴール",
            "10C：イゴール長官",
            "10D：ウルベ＝イシカワ",
            "10E：カリウス",
            "10F：ミリィ＝チルダー",
            "110：ミヤマ＝アスフィー",
            "111：ストーカー",
            "112：ギレン＝ザビ",
            "113：キシリア＝ザビ",
            "114：ドズル＝ザビ",
            "115：パーガン",
            "116：ハサン",
            "117：バイストンウェル兵",
            "118：ハッシャ＝モッシャ",
            "119：サイ＝クォ＝アダー",
            "11A：ポセイダル兵",
            "11B：ローラ＝サリバン",
            "11C：ゼルエル",
            "11D：サキエル",
            "11E：シャムシェル",
            "11F：ラミエル",
            "120：ガギエル",
            "121：ゼーレ",
            "122：キッチ＝キッチン",
            "123：兜剣造",
            "124：所員",
            "125：ティターンズ兵",
            "126：女生徒",
            "127：係官",
            "128：将軍",
            "129：その他",
            "12A：DrJ",
            "12B：プロフェッサーG",
            "12C：エヴァの人達",
            "12D：フォウ＝ムラサメ",
            "12E：カトル（ゼロシステム）",
            "12F：ドモン＝カッシュ(怒)",
            "130：レナンジェス=スターロード",
            "131：レナンジェス=スターロード",
            "132：イルムガルト＝カザハラ",
            "133：イルムガルト＝カザハラ",
            "134：ヘクトール＝マディソン",
            "135：ヘクトール＝マディソン",
            "136：アーウィン＝ドースティン",
            "137：アーウィン＝ドースティン",
            "138：パトリシア＝ハックマン",
            "139：パトリシア＝ハックマン",
            "13A：グレース＝ウリジン",
            "13B：グレース＝ウリジン",
            "13C：ミーナ＝ライクリング",
            "13D：ミーナ＝ライクリング",
            "13E：リン＝マオ",
            "13F：リン＝マオ",
            "140：ドモン＝カッシュ(明鏡)",
            "141：マスター＝アジア(明鏡)",
            "142：アレンビー＝ビアズリー(B)",
            "143：ロザミア＝バダム",
            "144：ドーリアン外務次官",
            "145：バッフクラン兵（1）",
            "146：バッフクラン兵（2）",
            "147：ダミープラグ",
            "148：イデ",
            "149：ライゾウ＝カッシュ",
            "14A：ミカムラ博士",
            "14B：アマンダラ＝カマンダラ",
            "14C：DGレイン",
            "14D：バンダ＝ロッタ",
            "14E：若い男（実際は暗闇）",
            "14F：若い女",
            "150：中年",
            "151：ギジェ（バッフクラン）",
            "152：キミコ",
            "153：ダンテ",
            "154：一般人",
            "155：タカヤノリコ"});
            this.pilotgraphic.Location = new System.Drawing.Point(581, 8);
            this.pilotgraphic.Margin = new System.Windows.Forms.Padding(4);
            this.pilotgraphic.Name = "pilotgraphic";
            this.pilotgraphic.Size = new System.Drawing.Size(204, 23);
            this.pilotgraphic.TabIndex = 1;
            // 
            // pilotIndex
            // 
            this.pilotIndex.FormattingEnabled = true;
            this.pilotIndex.Items.AddRange(new object[] {
            "001：マチルダ＝アジャン",
            "002：ランバ＝ラル",
            "003：クラウレ＝ハモン",
            "004：シャリア＝ブル",
            "005：ガイア",
            "006：マッシュ",
            "007：オルテガ",
            "008：マ＝クベ",
            "009：スレッガー＝ロウ",
            "00A：アムロ＝レイ",
            "00B：シャア＝アズナブル",
            "00C：ブライト＝ノア",
            "00D：クェス＝パラヤ",
            "00E：チェーン＝アギ",
            "00F：ケーラ＝スゥ",
            "010：ハサウェイ＝ノア",
            "011：ギュネイ＝ガス",
            "012：ナナイ＝ミゲル",
            "013：レズン＝シュナイダー",
            "014：アストナージ＝メドッソ",
            "015：ハロ",
            "016：カミーユ＝ビダン",
            "017：クワトロ＝バジーナ",
            "018：エマ＝シーン",
            "019：トーレス",
            "01A：ファ＝ユイリィ",
            "01B：カツ＝コバヤシ",
            "01C：フォウ＝ムラサメ",
            "01D：ベルトーチカ＝イルマ",
            "01E：ヘンケン＝ベッケナー",
            "01F：カクリコン＝カクーラー",
            "020：サラ＝ザビアロフ",
            "021：ロザミア＝バダム",
            "022：ゲーツ＝キャパ",
            "023：ジェリド＝メサ",
            "024：ジャマイカン=ダニンガン",
            "025：ハマーン＝カーン",
            "026：ベン＝ウッダー",
            "027：マウアー＝ファラオ",
            "028：ライラ＝ミラ＝ライラ",
            "029：ヤザン＝ゲーブル",
            "02A：ダンゲル＝クーパー",
            "02B：ラムサス＝ハサ",
            "02C：パプティマス＝シロッコ",
            "02D：バスク＝オム",
            "02E：ガディ＝キンゼー",
            "02F：ブラン＝ブルターク",
            "030：連邦軍兵士",
            "031：カイ＝シデン",
            "032：セイラ＝マス",
            "033：ブレックス＝フォーラ",
            "034：ジャミトフ＝ハイマン",
            "035：ジュドー＝アーシタ",
            "036：ハヤト＝コバヤシ",
            "037：ルー＝ルカ",
            "038：エルピー＝プル",
            "039：プルツー",
            "03A：リィナ＝アーシタ",
            "03B：ビーチャ＝オーレグ",
            "03C：イーノ＝アッバーブ",
            "03D：モンド＝アガケ",
            "03E：エル＝ビアンノ",
            "03F：マシュマー＝セロ",
            "040：イリア＝パゾム",
            "041：キャラ＝スーン",
            "042：ゴットン＝ゴー",
            "043：ラカン＝ダカラン",
            "044：アリアス＝モマ",
            "045：エマリー＝オンス",
            "046：ミネバ＝ザビ",
            "047：シーブック＝アノー",
            "048：セシリー",
            "049：ビルギット＝ピリヨ",
            "04A：クリス",
            "04B：バーナード＝ワイズマン",
            "04C：コウ＝ウラキ",
            "04D：チャック＝キース",
            "04E：アナベル＝ガトー",
            "04F：ケリィ＝レズナー",
            "050：シーマ＝ガラハウ",
            "051：ニナ＝パープルトン",
            "052：モーラ＝バシット",
            "053：ジョン＝コーウェン",
            "054：エギーユ＝デラーズ",
            "055：兜甲児",
            "056：弓さやか",
            "057：ボス",
            "058：あしゅら男爵",
            "059：ブロッケン伯爵",
            "05A：Drヘル",
            "05B：弓教授",
            "05C：もりもり博士",
            "05D：せわし博士",
            "05E：のっそり博士",
            "05F：剣鉄也",
            "060：炎ジュン",
            "061：暗黒大将軍",
            "062：流竜馬",
            "063：神隼人",
            "064：車弁慶",
            "065：早乙女ミチル",
            "066：ジャック＝キング",
            "067：メリー＝キング",
            "068：早乙女博士",
            "069：葵豹馬",
            "06A：浪花十三",
            "06B：西川大作",
            "06C：南原ちずる",
            "06D：北小介",
            "06E：ガルーダ",
            "06F：ミーア",
            "070：オレアナ",
            "071：四谷博士",
            "072：ロペット",
            "073：波嵐万丈",
            "074：ギャリソン時田",
            "075：ビューティフル＝タチバナ",
            "076：三条レイカ",
            "077：戸田突太",
            "078：北条真吾",
            "079：レミー島田",
            "07A：キリー＝ギャグレイ",
            "07B：ブンドル",
            "07C：スーグニ＝カットナル",
            "07D：ケルナグール",
            "07E：ショウ＝ザマ",
            "07F：マーベル＝フローズン",
            "080：シーラ＝ラパーナ",
            "081：エレ＝ハンム",
            "082：エイブ＝タマリ",
            "083：カワッセ＝グー",
            "084：トッド＝ギネス",
            "085：バーン＝バニングス",
            "086：黒騎士",
            "087：ドレイク＝ルフト",
            "088：ビショット＝ハッタ",
            "089：ジェリル＝クチビ",
            "08A：アレン＝ブレディ",
            "08B：フェイ＝チェンカ",
            "08C：ガラリア＝ニャムヒー",
            "08D：ミュージィ＝ポー",
            "08E：ショット＝ウェポン",
            "08F：チャム＝ファウ",
            "090：ベル＝アール",
            "091：エル＝フィノ",
            "092：ルーザ＝ルフト",
            "093：ガラミティ＝マンガン",
            "094：ダー",
            "095：ニェット",
            "096：シルキー＝マウ",
            "097：ダバ＝マイロード",
            "098：ガウ＝ハ＝レッシィ",
            "099：ミラウー＝キャオ",
            "09A：ファンネリア＝アム",
            "09B：ギャブレット＝ギャブレー",
            "09C：アマンダラ＝カマンダラ",
            "09D：オルドナ＝ポセイダル",
            "09E：ネイ＝モー＝ハン",
            "09F：グワザ＝ロワウ",
            "0A0：フル＝フラット",
            "0A1：クワサン＝オリビー",
            "0A2：リョクレイ＝ロン",
            "0A3：アントン＝ランドー",
            "0A4：ヘッケラー＝マウザー",
            "0A5：チャイ＝チャー",
            "0A6：ワザン＝ルーン",
            "0A7：マフ＝マクトミン",
            "0A8：リリス＝ファウ",
            "0A9：藤原忍",
            "0AA：結城沙羅",
            "0AB：式部雅人",
            "0AC：司馬亮",
            "0AD：シャピロ＝キーツ",
            "0AE：葉月博士",
            "0AF：タカヤノリコ",
            "0B0：アマノカズミ",
            "0B1：オオタコウイチロウ",
            "0B2：タシロ艦長",
            "0B3：副長",
            "0B4：碇シンジ",
            "0B5：綾波レイ",
            "0B6：アスカ",
            "0B7：渚カヲル",
            "0B8：葛城ミサト",
            "0B9：赤木リツコ",
            "0BA：碇ゲンドウ",
            "0BB：冬月コウゾウ",
            "0BC：加持リョウジ",
            "0BD：青葉シゲル",
            "0BE：日向マコト",
            "0BF：鈴原トウジ",
            "0C0：伊吹マヤ",
            "0C1：ペンペン",
            "0C2：ドモン＝カッシュ",
            "0C3：キョウジ＝カッシュ",
            "0C4：レイン＝ミカムラ",
            "0C5：マスターアジア",
            "0C6：風雲再起",
            "0C7：シュバルツ＝ブルーダー",
            "0C8：アレンビー＝ビアズリー",
            "0C9：ウォン＝ユンファ",
            "0CA：ミケロ＝チャリオット",
            "0CB：ジェントル＝チャップマン",
            "0CC：ヒイロ＝ユイ",
            "0CD：ゼクス＝マーキス",
            "0CE：トレーズ＝クシュリナーダ",
            "0CF：デュオ＝マックスウェル",
            "0D0：カトル",
            "0D1：トロワ＝バートン",
            "0D2：張五飛",
            "0D3：ルクレツィア＝ノイン",
            "0D4：レディ＝アン（眼鏡有）",
            "0D5：レディ＝アン（眼鏡無）",
            "0D6：ミリアルド=ピースクラフト",
            "0D7：リリーナ＝ドーリアン",
            "0D8：ドロシー＝カタロニア",
            "0D9：サリィ＝ポォ",
            "0DA：ユウキ＝コスモ",
            "0DB：イムホフ＝カーシャ",
            "0DC：ジョーダン＝ベス",
            "0DD：フォルモッサ＝シェリル",
            "0DE：ギジェ＝ザラル",
            "0DF：ナブール＝ハタリ",
            "0E0：イラ＝ジョリバ",
            "0E1：カララ＝アジバ",
            "0E2：パイパー＝ルウ",
            "0E3：ダミド＝ペッチ",
            "0E4：ハルル＝アジバ",
            "0E5：ダラム＝ズバ",
            "0E6：ハンニバル＝ゲン",
            "0E7：ドッパー＝ブフ",
            "0E8：キヤヤ＝ブフ",
            "0E9：マサキ＝アンドー",
            "0EA：リューネ＝ゾルダーク",
            "0EB：シュウ＝シラカワ",
            "0EC：テュッティ＝ノールバック",
            "0ED：ホワン＝ヤンロン",
            "0EE：ミオ＝サスガ",
            "0EF：モニカ＝ビルセイア",
            "0F0：サフィーネ＝グレイス",
            "0F1：プレシア＝ゼノサキス",
            "0F2：テリウス＝ビルセイア",
            "0F3：DC兵士",
            "0F4：エリート兵",
            "0F5：人工知能",
            "0F6：人工知能改",
            "0F7：ギリアム＝イェーガー",
            "0F8：ゲスト兵士",
            "0F9：ゲスト突撃兵",
            "0FA：ゲスト親衛隊兵",
            "0FB：セティ",
            "0FC：グロフィス＝カクレイン",
            "0FD：ゼブリーズ＝フルシュワ",
            "0FE：ゼゼーナン",
            "0FF：シロ",
            "100：クロ",
            "101：フレキ",
            "102：ゲリ",
            "103：ランシャオ",
            "104：チカ",
            "105：ジュン",
            "106：チョーサク",
            "107：ショージ",
            "108：メキボス",
            "109：ユング＝フロイト",
            "10A：アラン＝イゴール",
            "10B：イゴール長官",
            "10C：ウルベ＝イシカワ",
            "10D：カリウス",
            "10E：ミリィ＝チルダー",
            "10F：ミヤマ＝アスフィー",
            "110：ストーカー",
            "111：ポセイダル兵",
            "112：ハッシャ＝モッシャ",
            "113：ギレン＝ザビ",
            "114：キシリア＝ザビ",
            "115：ドズル＝ザビ",
            "116：パーガン",
            "117：係官",
            "118：将軍",
            "119：バイストンウェル兵",
            "11A：ハサン",
            "11B：サイ＝クォ＝アダー",
            "11C：ローラ＝サリバン",
            "11D：サキエル",
            "11E：シャムシェル",
            "11F：ラミエル",
            "120：ガギエル",
            "121：ゼルエル",
            "122：ゼーレ",
            "123：キッチ＝キッチン",
            "124：兜剣造",
            "125：女生徒",
            "126：その他",
            "127：所員",
            "128：ティターンズ兵",
            "129：DrJ",
            "12A：プロフェッサーG",
            "12B：エヴァの人達",
            "12C：隊長",
            "12D：エゥーゴ兵",
            "12E：サブ主人公",
            "12F：主人公",
            "140：連邦軍兵士",
            "141：連邦軍兵士",
            "142：DC兵士",
            "143：DC兵士",
            "144：DC兵士",
            "145：エリート兵",
            "146：エリート兵",
            "147：エリート兵",
            "148：ポセイダル兵",
            "149：ポセイダル兵",
            "14A：ポセイダル兵",
            "14B：ポセイダル親衛隊",
            "14C：ポセイダル親衛隊",
            "14D：ポセイダル親衛隊",
            "14E：ポセイダル親衛隊",
            "14F：バイストンウェル兵",
            "150：バイストンウェル兵",
            "151：バイストンウェル兵",
            "152：バイストンウェル兵",
            "153：バイストンウェル兵",
            "154：ティターンズ兵",
            "155：ティターンズ兵",
            "156：ティターンズ兵",
            "157：ゲスト兵",
            "158：ゲスト突撃兵",
            "159：ゲスト親衛隊兵",
            "15A：ダミープラグ",
            "15B：フォウ＝ムラサメ(洗脳)",
            "15C：ロザミア＝バダム",
            "15D：カトル(ゼロシステム)",
            "15E：アレンビー＝ビアズリー(B)",
            "15F：ドモン＝カッシュ(怒)",
            "160：ドモン＝カッシュ(明鏡)",
            "161：マスター＝アジア(明鏡)",
            "162：ドーリアン外務次官",
            "163：バッフクラン兵",
            "164：バッフクラン兵",
            "165：バッフクラン兵",
            "166：DC強化兵",
            "167：DC強化兵",
            "168：バッフクラン兵",
            "169：バッフクラン兵",
            "16A：ティターンズ強化兵",
            "16B：ティターンズ強化兵",
            "16C：ダンテ",
            "16D：イデ",
            "16E：若い男",
            "16F：若い女",
            "170：中年",
            "171：ミカムラ博士",
            "172：ライゾウ＝カッシュ",
            "173：DGレイン",
            "174：人工知能改",
            "175：人工知能改",
            "176：人工知能改",
            "177：キミコ",
            "178：バンダ＝ロッタ",
            "179：一般人",
            "17A：アマンダラ＝カマンダラ",
            "17B：アレンビー＝ビアズリー",
            "17C：ルクレツィア＝ノイン",
            "17D：人工知能改",
            "17E：人工知能改",
            "17F：人工知能改",
            "180：人工知能改",
            "181：人工知能改",
            "182：人工知能改",
            "183：人工知能改",
            "184：人工知能改",
            "185：人工知能改",
            "186：タカヤノリコ",
            "187：ヒイロ＝ユイ",
            "188：トロワ＝バートン",
            "189：人工知能改",
            "18A：人工知能改",
            "18B：シャピロ＝キーツ",
            "18C：シャピロ＝キーツ",
            "18D：シャピロ＝キーツ",
            "18E：シャピロ＝キーツ"});
            this.pilotIndex.Location = new System.Drawing.Point(24, 8);
            this.pilotIndex.Margin = new System.Windows.Forms.Padding(4);
            this.pilotIndex.Name = "pilotIndex";
            this.pilotIndex.Size = new System.Drawing.Size(273, 23);
            this.pilotIndex.TabIndex = 0;
            this.pilotIndex.SelectedIndexChanged += new System.EventHandler(this.pilotIndex_SelectedIndexChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.label108);
            this.tabPage7.Controls.Add(this.seaWepList);
            this.tabPage7.Controls.Add(this.seaWep);
            this.tabPage7.Controls.Add(this.button20);
            this.tabPage7.Controls.Add(this.button12);
            this.tabPage7.Controls.Add(this.button10);
            this.tabPage7.Controls.Add(this.button11);
            this.tabPage7.Controls.Add(this.weaponspage);
            this.tabPage7.Controls.Add(this.button9);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(805, 682);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "武器";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(260, 610);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(37, 15);
            this.label108.TabIndex = 181;
            this.label108.Text = "検索";
            // 
            // seaWepList
            // 
            this.seaWepList.FormattingEnabled = true;
            this.seaWepList.ItemHeight = 15;
            this.seaWepList.Location = new System.Drawing.Point(373, 610);
            this.seaWepList.Margin = new System.Windows.Forms.Padding(4);
            this.seaWepList.Name = "seaWepList";
            this.seaWepList.Size = new System.Drawing.Size(149, 64);
            this.seaWepList.TabIndex = 8;
            this.seaWepList.SelectedIndexChanged += new System.EventHandler(this.seaWepList_SelectedIndexChanged);
            // 
            // seaWep
            // 
            this.seaWep.Location = new System.Drawing.Point(259, 639);
            this.seaWep.Margin = new System.Windows.Forms.Padding(4);
            this.seaWep.Name = "seaWep";
            this.seaWep.Size = new System.Drawing.Size(105, 22);
            this.seaWep.TabIndex = 7;
            this.seaWep.TextChanged += new System.EventHandler(this.seaWep_TextChanged);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(716, 566);
            this.button20.Margin = new System.Windows.Forms.Padding(4);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(79, 49);
            this.button20.TabIndex = 6;
            this.button20.Text = "button20";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Visible = false;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(532, 622);
            this.button12.Margin = new System.Windows.Forms.Padding(4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(127, 52);
            this.button12.TabIndex = 4;
            this.button12.Text = "コード出力";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(163, 635);
            this.button10.Margin = new System.Windows.Forms.Padding(4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(39, 29);
            this.button10.TabIndex = 2;
            this.button10.Text = "<<";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.weaponsPrev_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(209, 635);
            this.button11.Margin = new System.Windows.Forms.Padding(4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(41, 29);
            this.button11.TabIndex = 3;
            this.button11.Text = ">>";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.weaponsNext_Click);
            // 
            // weaponspage
            // 
            this.weaponspage.FormattingEnabled = true;
            this.weaponspage.Location = new System.Drawing.Point(12, 638);
            this.weaponspage.Margin = new System.Windows.Forms.Padding(4);
            this.weaponspage.Name = "weaponspage";
            this.weaponspage.Size = new System.Drawing.Size(141, 23);
            this.weaponspage.TabIndex = 1;
            this.weaponspage.SelectedIndexChanged += new System.EventHandler(this.weaponspage_SelectedIndexChanged);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(667, 622);
            this.button9.Margin = new System.Windows.Forms.Padding(4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(128, 52);
            this.button9.TabIndex = 5;
            this.button9.Text = "書き込み";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.movOff);
            this.tabPage3.Controls.Add(this.groupBox22);
            this.tabPage3.Controls.Add(this.srp);
            this.tabPage3.Controls.Add(this.label103);
            this.tabPage3.Controls.Add(this.label97);
            this.tabPage3.Controls.Add(this.label80);
            this.tabPage3.Controls.Add(this.allexp);
            this.tabPage3.Controls.Add(this.allmoney);
            this.tabPage3.Controls.Add(this.label62);
            this.tabPage3.Controls.Add(this.label61);
            this.tabPage3.Controls.Add(this.label60);
            this.tabPage3.Controls.Add(this.label59);
            this.tabPage3.Controls.Add(this.ideon);
            this.tabPage3.Controls.Add(this.asukaSynchro);
            this.tabPage3.Controls.Add(this.reiSynchro);
            this.tabPage3.Controls.Add(this.shinjiSynchro);
            this.tabPage3.Controls.Add(this.writeSys);
            this.tabPage3.Controls.Add(this.controlEnemy);
            this.tabPage3.Controls.Add(this.battleAnime);
            this.tabPage3.Controls.Add(this.battleDebug);
            this.tabPage3.Controls.Add(this.endlessPhase);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(805, 682);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "システム";
            // 
            // movOff
            // 
            this.movOff.AutoSize = true;
            this.movOff.Location = new System.Drawing.Point(104, 570);
            this.movOff.Margin = new System.Windows.Forms.Padding(4);
            this.movOff.Name = "movOff";
            this.movOff.Size = new System.Drawing.Size(145, 19);
            this.movOff.TabIndex = 52;
            this.movOff.Text = "ボイス・ムービーOFF";
            this.movOff.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.sceAllOff);
            this.groupBox22.Controls.Add(this.sceAllOn);
            this.groupBox22.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox22.Location = new System.Drawing.Point(57, 328);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox22.Size = new System.Drawing.Size(652, 169);
            this.groupBox22.TabIndex = 51;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "シナリオ中フラグ";
            // 
            // sceAllOff
            // 
            this.sceAllOff.Location = new System.Drawing.Point(409, 126);
            this.sceAllOff.Margin = new System.Windows.Forms.Padding(4);
            this.sceAllOff.Name = "sceAllOff";
            this.sceAllOff.Size = new System.Drawing.Size(95, 35);
            this.sceAllOff.TabIndex = 1;
            this.sceAllOff.Text = "一括OFF";
            this.sceAllOff.UseVisualStyleBackColor = true;
            // 
            // sceAllOn
            // 
            this.sceAllOn.Location = new System.Drawing.Point(169, 126);
            this.sceAllOn.Margin = new System.Windows.Forms.Padding(4);
            this.sceAllOn.Name = "sceAllOn";
            this.sceAllOn.Size = new System.Drawing.Size(95, 35);
            this.sceAllOn.TabIndex = 0;
            this.sceAllOn.Text = "一括ON";
            this.sceAllOn.UseVisualStyleBackColor = true;
            // 
            // srp
            // 
            this.srp.Enabled = false;
            this.srp.Location = new System.Drawing.Point(165, 122);
            this.srp.Margin = new System.Windows.Forms.Padding(4);
            this.srp.Name = "srp";
            this.srp.Size = new System.Drawing.Size(132, 22);
            this.srp.TabIndex = 50;
            this.srp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(28, 126);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(108, 15);
            this.label103.TabIndex = 49;
            this.label103.Text = "熟練度(最大15)";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(39, 94);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(97, 15);
            this.label97.TabIndex = 48;
            this.label97.Text = "総獲得経験値";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(55, 59);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(82, 15);
            this.label80.TabIndex = 47;
            this.label80.Text = "総獲得資金";
            // 
            // allexp
            // 
            this.allexp.Enabled = false;
            this.allexp.Location = new System.Drawing.Point(165, 90);
            this.allexp.Margin = new System.Windows.Forms.Padding(4);
            this.allexp.Name = "allexp";
            this.allexp.Size = new System.Drawing.Size(132, 22);
            this.allexp.TabIndex = 46;
            this.allexp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // allmoney
            // 
            this.allmoney.Enabled = false;
            this.allmoney.Location = new System.Drawing.Point(165, 55);
            this.allmoney.Margin = new System.Windows.Forms.Padding(4);
            this.allmoney.Name = "allmoney";
            this.allmoney.Size = new System.Drawing.Size(132, 22);
            this.allmoney.TabIndex = 45;
            this.allmoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(464, 59);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(66, 15);
            this.label62.TabIndex = 43;
            this.label62.Text = "イデゲージ";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(429, 152);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(99, 15);
            this.label61.TabIndex = 42;
            this.label61.Text = "アスカシンクロ率";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(427, 121);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(101, 15);
            this.label60.TabIndex = 41;
            this.label60.Text = "シンジシンクロ率";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(441, 90);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(88, 15);
            this.label59.TabIndex = 40;
            this.label59.Text = "レイシンクロ率";
            // 
            // ideon
            // 
            this.ideon.Location = new System.Drawing.Point(547, 55);
            this.ideon.Margin = new System.Windows.Forms.Padding(4);
            this.ideon.Name = "ideon";
            this.ideon.Size = new System.Drawing.Size(132, 22);
            this.ideon.TabIndex = 39;
            this.ideon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // asukaSynchro
            // 
            this.asukaSynchro.Location = new System.Drawing.Point(547, 149);
            this.asukaSynchro.Margin = new System.Windows.Forms.Padding(4);
            this.asukaSynchro.Name = "asukaSynchro";
            this.asukaSynchro.Size = new System.Drawing.Size(132, 22);
            this.asukaSynchro.TabIndex = 38;
            this.asukaSynchro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // reiSynchro
            // 
            this.reiSynchro.Location = new System.Drawing.Point(547, 86);
            this.reiSynchro.Margin = new System.Windows.Forms.Padding(4);
            this.reiSynchro.Name = "reiSynchro";
            this.reiSynchro.Size = new System.Drawing.Size(132, 22);
            this.reiSynchro.TabIndex = 37;
            this.reiSynchro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // shinjiSynchro
            // 
            this.shinjiSynchro.Location = new System.Drawing.Point(547, 118);
            this.shinjiSynchro.Margin = new System.Windows.Forms.Padding(4);
            this.shinjiSynchro.Name = "shinjiSynchro";
            this.shinjiSynchro.Size = new System.Drawing.Size(132, 22);
            this.shinjiSynchro.TabIndex = 36;
            this.shinjiSynchro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // writeSys
            // 
            this.writeSys.Location = new System.Drawing.Point(667, 619);
            this.writeSys.Margin = new System.Windows.Forms.Padding(4);
            this.writeSys.Name = "writeSys";
            this.writeSys.Size = new System.Drawing.Size(128, 52);
            this.writeSys.TabIndex = 27;
            this.writeSys.Text = "書き込み";
            this.writeSys.UseVisualStyleBackColor = true;
            this.writeSys.Click += new System.EventHandler(this.writeSys_Click);
            // 
            // controlEnemy
            // 
            this.controlEnemy.AutoSize = true;
            this.controlEnemy.Location = new System.Drawing.Point(377, 542);
            this.controlEnemy.Margin = new System.Windows.Forms.Padding(4);
            this.controlEnemy.Name = "controlEnemy";
            this.controlEnemy.Size = new System.Drawing.Size(119, 19);
            this.controlEnemy.TabIndex = 7;
            this.controlEnemy.Text = "敵軍操作可能";
            this.controlEnemy.UseVisualStyleBackColor = true;
            // 
            // battleAnime
            // 
            this.battleAnime.AutoSize = true;
            this.battleAnime.Location = new System.Drawing.Point(104, 542);
            this.battleAnime.Margin = new System.Windows.Forms.Padding(4);
            this.battleAnime.Name = "battleAnime";
            this.battleAnime.Size = new System.Drawing.Size(118, 19);
            this.battleAnime.TabIndex = 6;
            this.battleAnime.Text = "戦闘アニメOFF";
            this.battleAnime.UseVisualStyleBackColor = true;
            // 
            // battleDebug
            // 
            this.battleDebug.AutoSize = true;
            this.battleDebug.Location = new System.Drawing.Point(513, 542);
            this.battleDebug.Margin = new System.Windows.Forms.Padding(4);
            this.battleDebug.Name = "battleDebug";
            this.battleDebug.Size = new System.Drawing.Size(105, 19);
            this.battleDebug.TabIndex = 5;
            this.battleDebug.Text = "戦闘デバッグ";
            this.battleDebug.UseVisualStyleBackColor = true;
            // 
            // endlessPhase
            // 
            this.endlessPhase.AutoSize = true;
            this.endlessPhase.Location = new System.Drawing.Point(240, 542);
            this.endlessPhase.Margin = new System.Windows.Forms.Padding(4);
            this.endlessPhase.Name = "endlessPhase";
            this.endlessPhase.Size = new System.Drawing.Size(120, 19);
            this.endlessPhase.TabIndex = 0;
            this.endlessPhase.Text = "無限行動(敵も";
            this.endlessPhase.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.button21);
            this.tabPage4.Controls.Add(this.gainitem);
            this.tabPage4.Controls.Add(this.label64);
            this.tabPage4.Controls.Add(this.battleLV);
            this.tabPage4.Controls.Add(this.label96);
            this.tabPage4.Controls.Add(this.nowSP);
            this.tabPage4.Controls.Add(this.label95);
            this.tabPage4.Controls.Add(this.vigor);
            this.tabPage4.Controls.Add(this.label94);
            this.tabPage4.Controls.Add(this.display);
            this.tabPage4.Controls.Add(this.smashed);
            this.tabPage4.Controls.Add(this.moveLimitation);
            this.tabPage4.Controls.Add(this.ship);
            this.tabPage4.Controls.Add(this.wAction);
            this.tabPage4.Controls.Add(this.moved);
            this.tabPage4.Controls.Add(this.spyed);
            this.tabPage4.Controls.Add(this.battlelink);
            this.tabPage4.Controls.Add(this.aaa);
            this.tabPage4.Controls.Add(this.onGround);
            this.tabPage4.Controls.Add(this.inTheSky);
            this.tabPage4.Controls.Add(this.inTheGround);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.label93);
            this.tabPage4.Controls.Add(this.AI4);
            this.tabPage4.Controls.Add(this.AI3);
            this.tabPage4.Controls.Add(this.AI2);
            this.tabPage4.Controls.Add(this.AI1);
            this.tabPage4.Controls.Add(this.label92);
            this.tabPage4.Controls.Add(this.allEnemySpyed);
            this.tabPage4.Controls.Add(this.label84);
            this.tabPage4.Controls.Add(this.doryoku);
            this.tabPage4.Controls.Add(this.teppeki);
            this.tabPage4.Controls.Add(this.kakuran);
            this.tabPage4.Controls.Add(this.shuchu);
            this.tabPage4.Controls.Add(this.kakuremi);
            this.tabPage4.Controls.Add(this.kakusei);
            this.tabPage4.Controls.Add(this.kasoku);
            this.tabPage4.Controls.Add(this.kouun);
            this.tabPage4.Controls.Add(this.tekagen);
            this.tabPage4.Controls.Add(this.tamashii);
            this.tabPage4.Controls.Add(this.nekketsu);
            this.tabPage4.Controls.Add(this.hicchu);
            this.tabPage4.Controls.Add(this.hirameki);
            this.tabPage4.Controls.Add(this.UnitEnergy);
            this.tabPage4.Controls.Add(this.UnitHitPoints);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.battleunits);
            this.tabPage4.Controls.Add(this.battleunitsbelong);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.pull);
            this.tabPage4.Controls.Add(this.label42);
            this.tabPage4.Controls.Add(this.guard);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.battleUnitchange);
            this.tabPage4.Controls.Add(this.battleUnitPilot);
            this.tabPage4.Controls.Add(this.openstackpilot);
            this.tabPage4.Controls.Add(this.openpilotstatus);
            this.tabPage4.Controls.Add(this.button7);
            this.tabPage4.Controls.Add(this.openunitstatus);
            this.tabPage4.Controls.Add(this.openstackunit);
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.UnitPosY);
            this.tabPage4.Controls.Add(this.UnitPosX);
            this.tabPage4.Controls.Add(this.button6);
            this.tabPage4.Controls.Add(this.button1);
            this.tabPage4.Controls.Add(this.battleUnitIndex);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(805, 682);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "戦闘中ユニット";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(648, 171);
            this.button21.Margin = new System.Windows.Forms.Padding(4);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(87, 29);
            this.button21.TabIndex = 109;
            this.button21.Text = "弾数回復";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // gainitem
            // 
            this.gainitem.FormattingEnabled = true;
            this.gainitem.Items.AddRange(new object[] {
            "パーツ無し",
            "ブースター",
            "メガブースター",
            "サイコフレーム",
            "バイオセンサー",
            "アポジモーター",
            "マグネットコーティング",
            "Iフィールド発生器",
            "プロペラントタンク",
            "プロペラントタンクS",
            "ミノフスキークラフト",
            "高性能レーダー",
            "チョバムアーマー",
            "ハイブリッドアーマー",
            "ファティマ",
            "バリアジェネレーター",
            "対ビームコーティング",
            "リペアキット",
            "超合金Z",
            "超合金ニューZ",
            "リローダー",
            "リペアキットS",
            "バイオニックコンデンサー"});
            this.gainitem.Location = new System.Drawing.Point(121, 174);
            this.gainitem.Margin = new System.Windows.Forms.Padding(4);
            this.gainitem.Name = "gainitem";
            this.gainitem.Size = new System.Drawing.Size(268, 23);
            this.gainitem.TabIndex = 108;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(17, 178);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(79, 15);
            this.label64.TabIndex = 107;
            this.label64.Text = "落とすパーツ";
            // 
            // battleLV
            // 
            this.battleLV.Location = new System.Drawing.Point(501, 106);
            this.battleLV.Margin = new System.Windows.Forms.Padding(4);
            this.battleLV.Name = "battleLV";
            this.battleLV.Size = new System.Drawing.Size(85, 22);
            this.battleLV.TabIndex = 106;
            this.battleLV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(459, 111);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(32, 15);
            this.label96.TabIndex = 105;
            this.label96.Text = "LV：";
            // 
            // nowSP
            // 
            this.nowSP.Location = new System.Drawing.Point(648, 138);
            this.nowSP.Margin = new System.Windows.Forms.Padding(4);
            this.nowSP.Name = "nowSP";
            this.nowSP.Size = new System.Drawing.Size(85, 22);
            this.nowSP.TabIndex = 104;
            this.nowSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(607, 141);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(33, 15);
            this.label95.TabIndex = 103;
            this.label95.Text = "SP：";
            // 
            // vigor
            // 
            this.vigor.Location = new System.Drawing.Point(648, 106);
            this.vigor.Margin = new System.Windows.Forms.Padding(4);
            this.vigor.Name = "vigor";
            this.vigor.Size = new System.Drawing.Size(85, 22);
            this.vigor.TabIndex = 102;
            this.vigor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(597, 110);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(45, 15);
            this.label94.TabIndex = 101;
            this.label94.Text = "気力：";
            // 
            // display
            // 
            this.display.AutoSize = true;
            this.display.Location = new System.Drawing.Point(49, 210);
            this.display.Margin = new System.Windows.Forms.Padding(4);
            this.display.Name = "display";
            this.display.Size = new System.Drawing.Size(59, 19);
            this.display.TabIndex = 100;
            this.display.Text = "表示";
            this.display.UseVisualStyleBackColor = true;
            // 
            // smashed
            // 
            this.smashed.AutoSize = true;
            this.smashed.Location = new System.Drawing.Point(316, 240);
            this.smashed.Margin = new System.Windows.Forms.Padding(4);
            this.smashed.Name = "smashed";
            this.smashed.Size = new System.Drawing.Size(74, 19);
            this.smashed.TabIndex = 99;
            this.smashed.Text = "撃破済";
            this.smashed.UseVisualStyleBackColor = true;
            // 
            // moveLimitation
            // 
            this.moveLimitation.AutoSize = true;
            this.moveLimitation.Location = new System.Drawing.Point(212, 210);
            this.moveLimitation.Margin = new System.Windows.Forms.Padding(4);
            this.moveLimitation.Name = "moveLimitation";
            this.moveLimitation.Size = new System.Drawing.Size(89, 19);
            this.moveLimitation.TabIndex = 98;
            this.moveLimitation.Text = "移動制限";
            this.moveLimitation.UseVisualStyleBackColor = true;
            // 
            // ship
            // 
            this.ship.AutoSize = true;
            this.ship.Location = new System.Drawing.Point(121, 210);
            this.ship.Margin = new System.Windows.Forms.Padding(4);
            this.ship.Name = "ship";
            this.ship.Size = new System.Drawing.Size(59, 19);
            this.ship.TabIndex = 97;
            this.ship.Text = "戦艦";
            this.ship.UseVisualStyleBackColor = true;
            // 
            // wAction
            // 
            this.wAction.AutoSize = true;
            this.wAction.Location = new System.Drawing.Point(121, 240);
            this.wAction.Margin = new System.Windows.Forms.Padding(4);
            this.wAction.Name = "wAction";
            this.wAction.Size = new System.Drawing.Size(82, 19);
            this.wAction.TabIndex = 96;
            this.wAction.Text = "2回行動";
            this.wAction.UseVisualStyleBackColor = true;
            // 
            // moved
            // 
            this.moved.AutoSize = true;
            this.moved.Location = new System.Drawing.Point(212, 240);
            this.moved.Margin = new System.Windows.Forms.Padding(4);
            this.moved.Name = "moved";
            this.moved.Size = new System.Drawing.Size(74, 19);
            this.moved.TabIndex = 95;
            this.moved.Text = "行動済";
            this.moved.UseVisualStyleBackColor = true;
            // 
            // spyed
            // 
            this.spyed.AutoSize = true;
            this.spyed.Location = new System.Drawing.Point(316, 210);
            this.spyed.Margin = new System.Windows.Forms.Padding(4);
            this.spyed.Name = "spyed";
            this.spyed.Size = new System.Drawing.Size(74, 19);
            this.spyed.TabIndex = 94;
            this.spyed.Text = "偵察済";
            this.spyed.UseVisualStyleBackColor = true;
            // 
            // battlelink
            // 
            this.battlelink.Location = new System.Drawing.Point(121, 142);
            this.battlelink.Margin = new System.Windows.Forms.Padding(4);
            this.battlelink.Name = "battlelink";
            this.battlelink.Size = new System.Drawing.Size(53, 22);
            this.battlelink.TabIndex = 88;
            this.battlelink.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aaa
            // 
            this.aaa.AutoSize = true;
            this.aaa.Location = new System.Drawing.Point(64, 146);
            this.aaa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.aaa.Name = "aaa";
            this.aaa.Size = new System.Drawing.Size(37, 15);
            this.aaa.TabIndex = 87;
            this.aaa.Text = "リンク";
            // 
            // onGround
            // 
            this.onGround.AutoSize = true;
            this.onGround.Location = new System.Drawing.Point(335, 144);
            this.onGround.Margin = new System.Windows.Forms.Padding(4);
            this.onGround.Name = "onGround";
            this.onGround.Size = new System.Drawing.Size(58, 19);
            this.onGround.TabIndex = 86;
            this.onGround.TabStop = true;
            this.onGround.Text = "地上";
            this.onGround.UseVisualStyleBackColor = true;
            // 
            // inTheSky
            // 
            this.inTheSky.AutoSize = true;
            this.inTheSky.Location = new System.Drawing.Point(193, 144);
            this.inTheSky.Margin = new System.Windows.Forms.Padding(4);
            this.inTheSky.Name = "inTheSky";
            this.inTheSky.Size = new System.Drawing.Size(58, 19);
            this.inTheSky.TabIndex = 85;
            this.inTheSky.TabStop = true;
            this.inTheSky.Text = "空中";
            this.inTheSky.UseVisualStyleBackColor = true;
            // 
            // inTheGround
            // 
            this.inTheGround.AutoSize = true;
            this.inTheGround.Location = new System.Drawing.Point(264, 144);
            this.inTheGround.Margin = new System.Windows.Forms.Padding(4);
            this.inTheGround.Name = "inTheGround";
            this.inTheGround.Size = new System.Drawing.Size(58, 19);
            this.inTheGround.TabIndex = 84;
            this.inTheGround.TabStop = true;
            this.inTheGround.Text = "地中";
            this.inTheGround.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.belong8);
            this.groupBox12.Controls.Add(this.belong1);
            this.groupBox12.Controls.Add(this.belong4);
            this.groupBox12.Controls.Add(this.belong2);
            this.groupBox12.Location = new System.Drawing.Point(461, 206);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox12.Size = new System.Drawing.Size(315, 54);
            this.groupBox12.TabIndex = 80;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "攻撃可能対象";
            // 
            // belong8
            // 
            this.belong8.AutoSize = true;
            this.belong8.Location = new System.Drawing.Point(13, 22);
            this.belong8.Margin = new System.Windows.Forms.Padding(4);
            this.belong8.Name = "belong8";
            this.belong8.Size = new System.Drawing.Size(59, 19);
            this.belong8.TabIndex = 79;
            this.belong8.Text = "黄軍";
            this.belong8.UseVisualStyleBackColor = true;
            // 
            // belong1
            // 
            this.belong1.AutoSize = true;
            this.belong1.Location = new System.Drawing.Point(232, 22);
            this.belong1.Margin = new System.Windows.Forms.Padding(4);
            this.belong1.Name = "belong1";
            this.belong1.Size = new System.Drawing.Size(59, 19);
            this.belong1.TabIndex = 76;
            this.belong1.Text = "？？";
            this.belong1.UseVisualStyleBackColor = true;
            // 
            // belong4
            // 
            this.belong4.AutoSize = true;
            this.belong4.Location = new System.Drawing.Point(85, 22);
            this.belong4.Margin = new System.Windows.Forms.Padding(4);
            this.belong4.Name = "belong4";
            this.belong4.Size = new System.Drawing.Size(59, 19);
            this.belong4.TabIndex = 78;
            this.belong4.Text = "赤軍";
            this.belong4.UseVisualStyleBackColor = true;
            // 
            // belong2
            // 
            this.belong2.AutoSize = true;
            this.belong2.Location = new System.Drawing.Point(160, 22);
            this.belong2.Margin = new System.Windows.Forms.Padding(4);
            this.belong2.Name = "belong2";
            this.belong2.Size = new System.Drawing.Size(59, 19);
            this.belong2.TabIndex = 77;
            this.belong2.Text = "青軍";
            this.belong2.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(399, 178);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(90, 15);
            this.label93.TabIndex = 75;
            this.label93.Text = "所属・表示色";
            // 
            // AI4
            // 
            this.AI4.Location = new System.Drawing.Point(648, 315);
            this.AI4.Margin = new System.Windows.Forms.Padding(4);
            this.AI4.Name = "AI4";
            this.AI4.Size = new System.Drawing.Size(41, 22);
            this.AI4.TabIndex = 74;
            this.AI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // AI3
            // 
            this.AI3.Location = new System.Drawing.Point(597, 315);
            this.AI3.Margin = new System.Windows.Forms.Padding(4);
            this.AI3.Name = "AI3";
            this.AI3.Size = new System.Drawing.Size(41, 22);
            this.AI3.TabIndex = 73;
            this.AI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // AI2
            // 
            this.AI2.Location = new System.Drawing.Point(547, 315);
            this.AI2.Margin = new System.Windows.Forms.Padding(4);
            this.AI2.Name = "AI2";
            this.AI2.Size = new System.Drawing.Size(41, 22);
            this.AI2.TabIndex = 72;
            this.AI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // AI1
            // 
            this.AI1.Location = new System.Drawing.Point(497, 315);
            this.AI1.Margin = new System.Windows.Forms.Padding(4);
            this.AI1.Name = "AI1";
            this.AI1.Size = new System.Drawing.Size(40, 22);
            this.AI1.TabIndex = 71;
            this.AI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(445, 296);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(313, 15);
            this.label92.TabIndex = 70;
            this.label92.Text = "行動パターン？16進数、全て0で自軍なら操作可能";
            // 
            // allEnemySpyed
            // 
            this.allEnemySpyed.Location = new System.Drawing.Point(8, 559);
            this.allEnemySpyed.Margin = new System.Windows.Forms.Padding(4);
            this.allEnemySpyed.Name = "allEnemySpyed";
            this.allEnemySpyed.Size = new System.Drawing.Size(237, 52);
            this.allEnemySpyed.TabIndex = 59;
            this.allEnemySpyed.Text = "全てのユニットを偵察済みにする";
            this.allEnemySpyed.UseVisualStyleBackColor = true;
            this.allEnemySpyed.Click += new System.EventHandler(this.allEnemySpyed_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(195, 494);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(436, 30);
            this.label84.TabIndex = 58;
            this.label84.Text = "このページの機能を使用する場合は必ず自軍フェイズ中、\r\nアドレス設定しなおすなどして最新の状態を読み込んでからにしてください。\r\n";
            // 
            // doryoku
            // 
            this.doryoku.AutoSize = true;
            this.doryoku.Location = new System.Drawing.Point(691, 391);
            this.doryoku.Margin = new System.Windows.Forms.Padding(4);
            this.doryoku.Name = "doryoku";
            this.doryoku.Size = new System.Drawing.Size(59, 19);
            this.doryoku.TabIndex = 57;
            this.doryoku.Text = "努力";
            this.doryoku.UseVisualStyleBackColor = true;
            // 
            // teppeki
            // 
            this.teppeki.AutoSize = true;
            this.teppeki.Location = new System.Drawing.Point(547, 418);
            this.teppeki.Margin = new System.Windows.Forms.Padding(4);
            this.teppeki.Name = "teppeki";
            this.teppeki.Size = new System.Drawing.Size(59, 19);
            this.teppeki.TabIndex = 56;
            this.teppeki.Text = "鉄壁";
            this.teppeki.UseVisualStyleBackColor = true;
            // 
            // kakuran
            // 
            this.kakuran.AutoSize = true;
            this.kakuran.Location = new System.Drawing.Point(461, 445);
            this.kakuran.Margin = new System.Windows.Forms.Padding(4);
            this.kakuran.Name = "kakuran";
            this.kakuran.Size = new System.Drawing.Size(64, 19);
            this.kakuran.TabIndex = 55;
            this.kakuran.Text = "かく乱";
            this.kakuran.UseVisualStyleBackColor = true;
            // 
            // shuchu
            // 
            this.shuchu.AutoSize = true;
            this.shuchu.Location = new System.Drawing.Point(619, 364);
            this.shuchu.Margin = new System.Windows.Forms.Padding(4);
            this.shuchu.Name = "shuchu";
            this.shuchu.Size = new System.Drawing.Size(59, 19);
            this.shuchu.TabIndex = 54;
            this.shuchu.Text = "集中";
            this.shuchu.UseVisualStyleBackColor = true;
            // 
            // kakuremi
            // 
            this.kakuremi.AutoSize = true;
            this.kakuremi.Location = new System.Drawing.Point(691, 418);
            this.kakuremi.Margin = new System.Windows.Forms.Padding(4);
            this.kakuremi.Name = "kakuremi";
            this.kakuremi.Size = new System.Drawing.Size(72, 19);
            this.kakuremi.TabIndex = 53;
            this.kakuremi.Text = "隠れ身";
            this.kakuremi.UseVisualStyleBackColor = true;
            // 
            // kakusei
            // 
            this.kakusei.AutoSize = true;
            this.kakusei.Location = new System.Drawing.Point(619, 418);
            this.kakusei.Margin = new System.Windows.Forms.Padding(4);
            this.kakusei.Name = "kakusei";
            this.kakusei.Size = new System.Drawing.Size(59, 19);
            this.kakusei.TabIndex = 52;
            this.kakusei.Text = "覚醒";
            this.kakusei.UseVisualStyleBackColor = true;
            // 
            // kasoku
            // 
            this.kasoku.AutoSize = true;
            this.kasoku.Location = new System.Drawing.Point(691, 364);
            this.kasoku.Margin = new System.Windows.Forms.Padding(4);
            this.kasoku.Name = "kasoku";
            this.kasoku.Size = new System.Drawing.Size(59, 19);
            this.kasoku.TabIndex = 51;
            this.kasoku.Text = "加速";
            this.kasoku.UseVisualStyleBackColor = true;
            // 
            // kouun
            // 
            this.kouun.AutoSize = true;
            this.kouun.Location = new System.Drawing.Point(619, 391);
            this.kouun.Margin = new System.Windows.Forms.Padding(4);
            this.kouun.Name = "kouun";
            this.kouun.Size = new System.Drawing.Size(59, 19);
            this.kouun.TabIndex = 50;
            this.kouun.Text = "幸運";
            this.kouun.UseVisualStyleBackColor = true;
            // 
            // tekagen
            // 
            this.tekagen.AutoSize = true;
            this.tekagen.Location = new System.Drawing.Point(461, 418);
            this.tekagen.Margin = new System.Windows.Forms.Padding(4);
            this.tekagen.Name = "tekagen";
        }

        #endregion
    }
}
