using System;
using System.Data;
using System.Xml; // DataSet・Xmlの作成
using System.Windows.Forms; // MessageBox

namespace SpringCalculate2 {
    class XmlFile : IDisposable {
        private DataSet mDataSet;
        internal DataTable mDataTableOption;
        internal DataTable mDataTableMain;
        internal DataTable mDataTableTab;
        internal DataTable mDataTableList;

        internal string[] mOptionNames = { "optTitle", // 計算オプション形状
                                           "textBoxNaMin", "textBoxNaMax", "textBoxCMin", "textBoxCMax",
                                           "textBoxTPerMax", "textBoxWPerMin", "textBoxWPerMax",
                                           "textBoxPitchMax", "textBoxCoilHs", "checkBoxHetari",
                                           "textBoxExteTPerMax", "textBoxExtePfPer",
                                           "textBoxExteGyakumaru", "textBoxExteMaru", "textBoxExteHanmaru",
                                           "checkBoxExteTCorr", "checkBoxExtePitch", "checkBoxCompTCorr",
                                           "checkBoxTorsW1Min", "textBoxTorsW1Min", "textBoxTorsW1Max", "textBoxTorsCoilLen" };

        internal string[] mMainNames = { "radioButtonList", // 計算条件：引張コイルばね形状
            "comboBoxMateGroup", "comboBoxMateName", "comboBoxMateDia", "comboBoxCoilName", "comboBoxCoilHanded",
                                 "textBoxCoilDiaMin", "textBoxCoilDiaMax", "textBoxCoilDiaStep",
                                 "comboBoxLoadRange", // 計算条件：荷重作用状態
            "textBoxPartName", "textBoxPartNumber", "textBoxMakingDay", // 記録
            "tabControlSprType"};

        internal string[] mExteTabNames = { "comboBoxExteHook1", // 引張コイルばね形状：フック
                                            "comboBoxExteHook2", "comboBoxExteHook3",
                                            "textBoxExteHookLength1", "textBoxExteHookLength2", "textBoxExteNa", // 引張コイルばね形状：コイル
            "comboBoxExteLengthF", "textBoxExteLength1", // 引張コイルばね荷重作用状態：自由長指示
            "comboBoxExteLoad1", "textBoxExteLength2", "comboBoxExteLoad2"}; // 引張コイルばね荷重作用状態：荷重

        internal string[] mCompTabNames = { "comboBoxCompShave1", // 圧縮コイルばね形状：端部形状
                                            "comboBoxCompShave2",
                                            "textBoxCompSeatNum1", "textBoxCompSeatNum2", // 圧縮コイルばね形状：コイル
                                            "textBoxCompHfPDmax", "textBoxCompNaStep", "textBoxCompNa",
                                            "textBoxCompHeightF", "textBoxCompHeight1", // 圧縮コイルばね荷重作用状態：自由高さ・取付け高さ載指示
            "comboBoxCompLoad1", "textBoxCompHeight2", "comboBoxCompLoad2", "radioButtonCompLoad1" }; // 圧縮コイルばね荷重作用状態：荷重

        internal string[] mTorsTabNames = { "textBoxTorsArmLength1", "textBoxTorsArmLength2", // ねじりコイルばね形状：アーム・コイル
            "textBoxTorsCoilHeightMin", "textBoxTorsCoilHeightMax", "textBoxTorsNa",
            "comboBoxTorsCoilHeightF", "textBoxTorsAngle1", // ねじりコイルばね荷重作用状態：自由高指示
            "comboBoxTorsTorque1", "textBoxTorsAngle2",  "comboBoxTorsTorque2", // ねじりコイルばね荷重作用状態：ねじりモーメント
            "radioButtonTorsTorque1"};// ねじりモーメントによる荷重点

        internal static string[,] mExteListNames = { 
             {"e_Num", "No.", "No.", "0"},
             {"e_d", "材料直径 d [mm]", "d", "0"},
             {"e_Dc", "コイル直径 Dc [mm]", "Dc", "0"},
             {"e_c", "ばね指数 c", "ば指数", "0"},
             {"e_Na", "有効巻数 Na", "有巻数", "0"},
             {"e_Lf", "自由長さ Lf [mm]", "Lf", "0"},
             {"e_L1", "第１取付け長さ L1 [mm]", "L1", "0"},
             {"e_L2", "第２取付け長さ L2 [mm]", "L2", "0"},
             {"e_Lm", "許容長さ Lm [mm]", "Lm", "0"},
             {"e_k", "ばね定数 k [N/mm]", "ば定数", "0"},
             {"e_Pf", "初張力 Pf [N]", "Pf", "0"},
             {"e_P1", "第１荷重 P1 [N]", "P1", "0"},
             {"e_P2", "第２荷重 P2 [N]", "P2", "0"},
             {"e_Pm", "許容荷重 Pm [N]", "Pm", "0"},
             {"e_Tf", "初応力 τf [MPa]", "初応力", "0"},
             {"e_T1", "第１せん断応力 τ1 [MPa]", "１応力", "0"},
             {"e_T2", "第２せん断応力 τ2 [MPa]", "２応力", "0"},
             {"e_Tm", "許容せん断応力 τm [MPa]", "許応力", "0"},
             {"e_V2", "第２応力比 τ2/τm", "応力比", "0"},
             {"e_TCorr", "修正応力の適用", "修適用", "1"},
             {"e_TK", "応力修正係数 κ", "修正係", "0"},
             {"e_T1k", "下限応力係数 τ1/σB", "下係数", "0"},
             {"e_T2k", "上限応力係数 τ2/σB", "上係数", "0"},
             {"e_HooName1", "フック形状１", "フック形１", "0"},
             {"e_HooL1", "フック長さ１ HL1 [mm]", "HL1", "0"},
             {"e_HooName2", "フック形状２", "フック形２", "0"},
             {"e_HooL2", "フック長さ２ HL2 [mm]", "HL2", "0"},
             {"e_W1", "第１たわみ δ1 [mm]", "１たわみ", "0"},
             {"e_W2", "第２たわみ δ2 [mm]", "２たわみ", "0"},
             {"e_Wm", "許容たわみ δm [mm]", "許たわみ", "0"},
             {"e_pitchf", "自由ピッチ pf [mm]", "自ピッチ", "0"},
             {"e_pitch1", "第１ピッチ p1 [mm]", "１ピッチ", "0"},
             {"e_pitch2", "第２ピッチ p2 [mm]", "２ピッチ", "0"},
             {"e_pitchm", "許容ピッチ pm [mm]", "許ピッチ", "0"},
             {"e_DcName", "コイル直径適用名", "コ径名", "0"},
             {"e_Do", "コイル外径 Do [mm]", "外 径", "0"},
             {"e_Di", "コイル内径 Di [mm]", "内 径", "0"},
             {"e_Da", "コイル平均径 D [mm]", "平均径", "0"},
             {"e_F", "固有振動数 ∫ [Hz]", "振動数", "0"},
             {"e_Mass", "質量 Mas [g]", "質 量", "0"},
             {"e_DcHand", "コイル巻方向", "巻方向", "0"},
             {"e_Material", "材料名", "材料名", "0"},
             {"e_Group", "材料グループ", "材料グループ", "0"}
        };

        internal static string[,] mCompListNames = { 
             {"c_Num", "No.", "No.", "0"},
             {"c_d", "材料直径 d [mm]", "d", "0"},
             {"c_Dc", "コイル直径 Dc [mm]", "Dc", "0"},
             {"c_c", "ばね指数 c", "ば指数", "0"},
             {"c_Na", "有効巻数 Na", "有巻数", "0"},
             {"c_HfPD", "縦横比 Hf/D", "縦横比", "0"},
             {"c_Hf", "自由高さ Hf [mm]", "Hf", "0"},
             {"c_H1", "第１取付け高さ H1 [mm]", "H1", "0"},
             {"c_H2", "第２取付け高さ H2 [mm]", "H2", "0"},
             {"c_Hm", "許容高さ Hm [mm]", "Hm", "0"},
             {"c_HmLowThanHs", "許容高さが密着高さ未満", "＜", "1"},
             {"c_Hs", "密着高さ Hs [mm]", "密着高", "0"},
             {"c_k", "ばね定数 k [N/mm]", "ば定数", "0"},
             {"c_P1", "第１荷重 P1 [N]", "P1", "0"},
             {"c_P2", "第２荷重 P2 [N]", "P2", "0"},
             {"c_Pm", "許容荷重 Pm [N]", "Pm", "0"},
             {"c_T1", "第１せん断応力 τ1 [MPa]", "１応力", "0"},
             {"c_T2", "第２せん断応力 τ2 [MPa]", "２応力", "0"},
             {"c_Tm", "許容せん断応力 τm [MPa]", "許応力", "0"},
             {"c_V2", "第２応力比 τ2/τm", "応力比", "0"},
             {"c_TCorr", "修正応力の適用", "修適用", "1"},
             {"c_TK", "応力修正係数 κ", "修正係", "0"},
             {"c_T1k", "下限応力係数 τ1/σB", "下係数", "0"},
             {"c_T2k", "上限応力係数 τ2/σB", "上係数", "0"},
             {"c_Shave", "端部研削の有無", "端部研", "0"},
             {"c_ShaveT", "端部研削の残り d/n の n", "研削残", "0"},
             {"c_SeatN1", "座巻数１ SN1", "座巻１", "0"},
             {"c_SeatH1", "座巻の高さ１ SH1 [mm]", "座高１", "0"},
             {"c_SeatN2", "座巻数２ SN2", "座巻２", "0"},
             {"c_SeatH2", "座巻の高さ２ SH2 [mm]", "座高２", "0"},
             {"c_Nt", "総巻数 Nt", "総巻数", "0"},
             {"c_W1", "第１たわみ δ1 [mm]", "１たわみ", "0"},
             {"c_W2", "第２たわみ δ2 [mm]", "２たわみ", "0"},
             {"c_Wm", "許容たわみ δm [mm]", "許たわみ", "0"},
             {"c_pitchf", "自由ピッチ pf [mm]", "自ピッチ", "0"},
             {"c_pitch1", "第１ピッチ p1 [mm]", "１ピッチ", "0"},
             {"c_pitch2", "第２ピッチ p2 [mm]", "２ピッチ", "0"},
             {"c_pitchm", "許容ピッチ pm [mm]", "許ピッチ", "0"},
             {"c_DcName", "コイル直径適用名", "コ径名", "0"},
             {"c_Do", "コイル外径 Do [mm]", "外 径", "0"},
             {"c_Di", "コイル内径 Di [mm]", "内 径", "0"},
             {"c_Da", "コイル平均径 D [mm]", "平均径", "0"},
             {"c_F", "固有振動数 ∫ [Hz]", "振動数", "0"},
             {"c_Mass", "質量 Mas [g]", "質 量", "0"},
             {"c_DcHand", "コイル巻方向", "巻方向", "0"},
             {"c_Material", "材料名", "材料名", "0"},
             {"c_Group", "材料グループ", "材料グループ", "0"}
        };

        internal static string[,] mTorsListNames = { 
             {"t_Num", "No.", "No.", "0"},
             {"t_d", "材料直径 d [mm]", "d", "0"},
             {"t_Dc", "コイル直径 Dc [mm]", "Dc", "0"},
             {"t_c", "ばね指数 c", "ば指数", "0"},
             {"t_Na", "巻数 Na", "巻 数", "0"},
             {"t_Hf", "コイル高さ Hf [mm]", "Hf", "0"},
             {"t_Hs", "コイル密着高さ Hs [mm]", "コ密着", "0"},
             {"t_AAf", "自由アーム挟角 AAf [°]", "自挟角", "0"},
             {"t_Af", "自由角(中心角) Af [°]", "Af", "0"},
             {"t_A1", "第１取付け角(中心角) A1 [°]", "A1", "0"},
             {"t_A2", "第２取付け角(中心角) A2 [°]", "A2", "0"},
             {"t_Am", "許容角(中心角) Am [°]", "Am", "0"},
             {"t_k", "ばね定数 k [N・mm/°]", "ば定数", "0"},
             {"t_M1", "第１トルク M1 [N・mm]", "M1", "0"},
             {"t_M2", "第２トルク M2 [N・mm]", "M2", "0"},
             {"t_Mm", "許容トルク Mm [N・mm]", "Mm", "0"},
             {"t_T1", "第１曲げ応力 τ1 [MPa]", "１応力", "0"},
             {"t_T2", "第２曲げ応力 τ2 [MPa]", "２応力", "0"},
             {"t_Tm", "許容曲げ応力 τm [MPa]", "許応力", "0"},
             {"t_V2", "第２応力比 τ2/τm", "応力比", "0"},
             {"t_T1k", "下限応力係数 τ1/σB", "下係数", "0"},
             {"t_T2k", "上限応力係数 τ2/σB", "上係数", "0"},
             {"t_AL1", "アーム長さ１ AL1 [mm]", "AL1", "0"},
             {"t_R1", "アーム１の荷重作用半径 R1 [mm]", "半径１", "0"},
             {"t_P11", "アーム１の第１垂直荷重 P11 [N]", "荷重11", "0"},
             {"t_P12", "アーム１の第２垂直荷重 P12 [N]", "荷重12", "0"},
             {"t_AL2", "アーム長さ２ AL2 [mm]", "AL2", "0"},
             {"t_R2", "アーム２の荷重作用半径 R2 [mm]", "半径２", "0"},
             {"t_P21", "アーム２の第１垂直荷重 P21 [N]", "荷重21", "0"},
             {"t_P22", "アーム２の第２垂直荷重 P22 [N]", "荷重22", "0"},
             {"t_W1", "第１ねじれ角 Φ1 [°]", "１ねじれ", "0"},
             {"t_W2", "第２ねじれ角 Φ2 [°]", "２ねじれ", "0"},
             {"t_Wm", "許容ねじれ角 Φm [°]", "許ねじれ", "0"},
             {"t_W1a", "アームの第１たわみ角 Φa1 [°]", "アたわ１", "0"},
             {"t_W2a", "アームの第２たわみ角 Φa2 [°]", "アたわ２", "0"},
             {"t_Wma", "アームの許容たわみ角 Φam [°]", "アたわ許", "0"},
             {"t_Di1", "第１取付け角時内径 Di1 [mm]", "１内径", "0"},
             {"t_Di2", "第２取付け角時内径 Di2 [mm]", "２内径", "0"},
             {"t_Dim", "許容ねじれ角時内径 Dim [mm]", "許内径", "0"},
             {"t_pitchf", "コイルピッチ pf [mm]", "ピッチ", "0"},
             {"t_DcName", "コイル直径適用名", "コ径名", "0"},
             {"t_Do", "コイル外径 Do [mm]", "外 径", "0"},
             {"t_Di", "コイル内径 Di [mm]", "内 径", "0"},
             {"t_Da", "コイル平均径 D [mm]", "平均径", "0"},
             {"t_Mass", "質量 Mas [g]", "質 量", "0"},
             {"t_DcHand", "コイル巻方向", "巻方向", "0"},
             {"t_Material", "材料名", "材料名", "0"},
             {"t_Group", "材料グループ", "材料グループ", "0"}
        };

        private const string mTopElementName = "SpringCalculate2";
        private const string mTopAttributeName = "type";
        private const string mTopAttributeValueTem = "temporaty";
        private const string mTopAttributeValueOpt = "calculate_option";
        private const string mTopAttributeValueRow = "chart_item";
        private const string mOptElementName = "OptionValue";
        private const string mMainElementName = "MainValue";
        private const string mTabElementName = "TabValue";
        private const string mListElementName = "ListValue";

        internal enum Mode {
            WriteAllExte,
            WriteAllComp,
            WriteAllTors,
            WriteOpt,
            WriteRowExte,
            WriteRowComp,
            WriteRowTors,
            ReadAll,
            ReadAllExte,
            ReadAllComp,
            ReadAllTors,
            ReadOpt
        }
        private Mode mMode;
        private int mListMaxCount = 1;

        private XmlWriter mWriter;
        private XmlReader mReader;



        // コンストラクタ
        internal XmlFile(Mode mode) {
            mDataSet = new DataSet(mTopElementName);
            mMode = mode;
        }

        internal XmlFile(Mode mode, int listMaxCount) {
            mDataSet = new DataSet(mTopElementName);
            mMode = mode;
            mListMaxCount = listMaxCount;
        }


        // Disposeメソッドが呼ばれた時か、GCによるクラス破棄時に呼ばれる
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (mDataTableOption != null) { mDataTableOption.Dispose(); }
                if (mDataTableMain != null) { mDataTableMain.Dispose(); }
                if (mDataTableTab != null) { mDataTableTab.Dispose(); }
                if (mDataTableList != null) { mDataTableList.Dispose(); }
                if (mDataSet != null) { mDataSet.Dispose(); }
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        // 計算オプションのデータセット
        internal void setValueDataTableOption(string[] values) {
            makeDataTableOption();

            if (mDataTableOption.Columns.Count != values.Length) {
                MessageBox.Show("値代入の項目数が一致していません。", "注意",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            DataRow row = mDataTableOption.NewRow();
            for (int i = 0; i < values.Length; i++) {
                row[i] = values[i];
            }
            mDataTableOption.Rows.Add(row);
        }

        // 計算条件のデータセット
        internal void setValueDataTableMain(string[] values) {
            makeDataTableMain();

            if (mDataTableMain.Columns.Count != values.Length) {
                MessageBox.Show("値代入の項目数が一致していません。", "注意",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            DataRow row = mDataTableMain.NewRow();
            for (int i = 0; i < values.Length; i++) {
                row[i] = values[i];
            }
            mDataTableMain.Rows.Add(row);
        }

        // 各タブの計算条件のデータセット
        internal void setValueDataTableTab(string[] values) {
            makeDataTableTab();

            if (mDataTableTab.Columns.Count != values.Length) {
                string cs = mDataTableTab.Columns.Count.ToString();
                string vs = values.Length.ToString();
                MessageBox.Show("値代入の項目数が一致していません。カラム数 : " + cs + "　値数 : " + vs, "注意",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            DataRow row = mDataTableTab.NewRow();
            for (int i = 0; i < values.Length; i++) {
                row[i] = values[i];
            }
            mDataTableTab.Rows.Add(row);
        }

        // 素線グラフ表、要素グラフ表のデータセット
        internal void setValueDataTableList(string[] values) {
            if (mDataTableList == null) { makeDataTableList(); }

            if (mDataTableList.Columns.Count != values.Length) {
                string cs = mDataTableList.Columns.Count.ToString();
                string vs = values.Length.ToString();
                MessageBox.Show("値代入の項目数が一致していません。カラム数 : " + cs + "　値数 : " + vs, "注意",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            DataRow row = mDataTableList.NewRow();
            for (int i = 0; i < values.Length; i++) {
                row[i] = values[i];
            }
            mDataTableList.Rows.Add(row);
        }


        // データテーブルをXMLファイルに書込み
        internal void writeTableValuesToFile(string filePath) {
            try {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = System.Text.Encoding.UTF8;
                settings.Indent = true;
                mWriter = XmlWriter.Create(filePath, settings);

                if (mMode == Mode.WriteRowExte || mMode == Mode.WriteRowComp || mMode == Mode.WriteRowTors) {
                    // 処理命令 xml-stylesheet を書く
                    string processName; string strtype; string strhref;
                    XmlFile.getProcessingStylesheetText(out processName, out strtype, out strhref, "");
                    mWriter.WriteProcessingInstruction(processName, strtype + " " + strhref + "\"\"");// target と data がセットで書かれる
                }

                mWriter.WriteComment(Environment.NewLine + "  This file was written by SpringCalculate2 version " 
                                           + Application.ProductVersion + Environment.NewLine + "  Do not edit." + Environment.NewLine);

                mWriter.WriteStartElement(mTopElementName);
                writeTopAttribute();
                writeDataTableOption();
                writeDataTableMain();
                writeDataTableTab();
                writeDataTableList();
                mWriter.WriteEndElement();

                mWriter.Flush();

            } finally {
                if (mWriter != null) { mWriter.Close(); }
            }
        }

        // XMLファイルからデータテーブルを読込み
        internal void readTableValuesFromFile(string filePath) {
            checkFile(filePath);
            try {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreProcessingInstructions = true;
                settings.IgnoreComments = true;
                settings.IgnoreWhitespace = true;
                mReader = XmlReader.Create(filePath, settings);

                bool optflg = false;
                string[,] listnames = mExteListNames;

                while (mReader.Read()) {

                    if (mReader.IsStartElement(mOptElementName)) {       // ルート要素の子要素が OptionValue の場合
                        readToDataTableOption();

                    } else if (mReader.IsStartElement(mMainElementName)) {   // ルート要素の子要素が MainValue の場合
                        string readtype = readToDataTableMain();
                        if (readtype == "tabPageExtension") {
                            mMode = Mode.ReadAllExte;
                            listnames = mExteListNames;
                        } else if (readtype == "tabPageCompression") {
                            mMode = Mode.ReadAllComp;
                            listnames = mCompListNames;
                        } else if (readtype == "tabPageTorsion") {
                            mMode = Mode.ReadAllTors;
                            listnames = mTorsListNames;
                        } else {
                            throw new Exception("ファイルが正しくありません。");
                        }
                        optflg = true;

                    } else if (mReader.IsStartElement(mTabElementName)) { // ルート要素の子要素が TabValue の場合
                        if (optflg) {
                            readToDataTableTab();
                        } else {
                            throw new Exception("ファイルが正しくありません。");
                        }

                    } else if (mReader.IsStartElement(mListElementName)) { // ルート要素の子要素が ListValue の場合
                        if (optflg) {
                            readToDataTableList(listnames);
                        } else {
                            throw new Exception("ファイルが正しくありません。");
                        }
                    }
                }

            } catch (ExceptionCalcu er) {
                if (er.Message != "") {
                    MessageBox.Show(er.Message, "注意",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            } finally {
                if (mReader != null) { mReader.Close(); }
            }
        }


        // 処理命令 xml-stylesheet の文字列を作る
        internal static string getProcessingStylesheetText(
                    out string text1, out string text2, out string text3, string path) {
            text1 = "xml-stylesheet";
            text2 = "type=\"text/xsl\"";
            text3 = "href=";
            string instructionText = "<?" + text1 + " " + text2 + " " + text3 + "\"" + path + "\"?>";
            return instructionText;
        }


        // XMLファイルを検査する
        private void checkFile(string filePath) {
            try {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreProcessingInstructions = true;
                settings.IgnoreComments = true;
                settings.IgnoreWhitespace = true;
                mReader = XmlReader.Create(filePath, settings);

                bool[] defaultFlg = { true, true, true, true, true }; // [0] : top, [1] : OptionValue, [2] : MainValue, [3] : TabValue, [4] : ListValue
                bool[] attrQuestionFlg = { true }; // [0] : topAttribute

                while (mReader.Read()) {

                    if (mReader.IsStartElement(mTopElementName)) {       // ルート要素
                        defaultFlg[0] = false;
                        string attr = mReader.GetAttribute(mTopAttributeName);
                        if (mMode == Mode.ReadAll) {                    // MainValueが含まれる
                            if (attr == mTopAttributeValueTem) { attrQuestionFlg[0] = false; }
                        } else if (mMode == Mode.ReadOpt) {             // OptionValueが含まれる
                            if (attr == mTopAttributeValueOpt) { attrQuestionFlg[0] = false; }
                        }

                    } else if (mReader.IsStartElement(mOptElementName)) {       // OptionValue
                        defaultFlg[1] = false;

                    } else if (mReader.IsStartElement(mMainElementName)) {  // MainValue
                        defaultFlg[2] = false;

                    } else if (mReader.IsStartElement(mTabElementName)) {   // TabValue
                        defaultFlg[3] = false;

                    } else if (mReader.IsStartElement(mListElementName)) {  // ListValue
                        defaultFlg[4] = false;
                    }
                    if (!defaultFlg[0] && !defaultFlg[1] && !defaultFlg[2] && !defaultFlg[3] && !defaultFlg[4]) { break; }
                }


                if (mMode == Mode.ReadOpt) { // OptionValueのみ読み出し
                    if (defaultFlg[0] || defaultFlg[1] || attrQuestionFlg[0]) {
                        throw new Exception("ファイルが正しくありません。");
                    }
                } else {                   // すべてを読み出し
                    if (defaultFlg[0] || defaultFlg[1] || defaultFlg[2] || defaultFlg[3] || attrQuestionFlg[0]) {
                        throw new Exception("ファイルが正しくありません。");
                    }
                }

            } finally {
                if (mReader != null) { mReader.Close(); }
            }
        }


        // データテーブル作成
        // 各データ項目を保持するデータテーブル
        private void makeDataTableOption() {
            mDataTableOption = new DataTable(mOptElementName);
            mDataSet.Tables.Add(mDataTableOption);

            // mOptionNamesを基にカラムをmDataTableOptionに追加
            int n = mOptionNames.Length;
            DataColumn column;
            for (int i = 0; i < n; i++) {
                column = new DataColumn(mOptionNames[i], Type.GetType("System.String"));
                mDataTableOption.Columns.Add(column);
            }
        }

        private void makeDataTableMain() {
            mDataTableMain = new DataTable(mMainElementName);
            mDataSet.Tables.Add(mDataTableMain);

            // mMainNamesを基にカラムをmDataTableMainに追加
            int n = mMainNames.Length;
            DataColumn column;
            for (int i = 0; i < n; i++) {
                column = new DataColumn(mMainNames[i], Type.GetType("System.String"));
                mDataTableMain.Columns.Add(column);
            }
        }

        private void makeDataTableTab() {
            mDataTableTab = new DataTable(mTabElementName);
            mDataSet.Tables.Add(mDataTableTab);

            // 各タブの項目名を基にカラムをmDataTableTabに追加
            int n; DataColumn column;
            if (mMode == Mode.WriteAllExte || mMode == Mode.ReadAllExte) {
                n = mExteTabNames.Length;
                for (int i = 0; i < n; i++) {
                    column = new DataColumn(mExteTabNames[i], Type.GetType("System.String"));
                    mDataTableTab.Columns.Add(column);
                }
            } else if (mMode == Mode.WriteAllComp || mMode == Mode.ReadAllComp) {        // 圧縮コイルばね
                n = mCompTabNames.Length;
                for (int i = 0; i < n; i++) {
                    column = new DataColumn(mCompTabNames[i], Type.GetType("System.String"));
                    mDataTableTab.Columns.Add(column);
                }
            } else if (mMode == Mode.WriteAllTors || mMode == Mode.ReadAllTors) {        // ねじりコイルばね
                n = mTorsTabNames.Length;
                for (int i = 0; i < n; i++) {
                    column = new DataColumn(mTorsTabNames[i], Type.GetType("System.String"));
                    mDataTableTab.Columns.Add(column);
                }
            } else { throw new Exception("未知のタブ名です。"); }
        }

        private void makeDataTableList() {
            mDataTableList = new DataTable(mListElementName);
            mDataSet.Tables.Add(mDataTableList);

            // 各リストの項目名を基にカラムをmDataTableListに追加
            int n; DataColumn column;
            if (mMode == Mode.WriteAllExte || mMode == Mode.WriteRowExte || mMode == Mode.ReadAllExte) {
                n = mExteListNames.GetLength(0);
                for (int i = 0; i < n; i++) {
                    column = new DataColumn(mExteListNames[i, 0], Type.GetType("System.String"));
                    column.Caption = mExteListNames[i, 1];
                    mDataTableList.Columns.Add(column);
                }
            } else if (mMode == Mode.WriteAllComp || mMode == Mode.WriteRowComp || mMode == Mode.ReadAllComp) {        // 圧縮コイルばね
                n = mCompListNames.GetLength(0);
                for (int i = 0; i < n; i++) {
                    column = new DataColumn(mCompListNames[i, 0], Type.GetType("System.String"));
                    column.Caption = mCompListNames[i, 1];
                    mDataTableList.Columns.Add(column);                }
            } else if (mMode == Mode.WriteAllTors || mMode == Mode.WriteRowTors || mMode == Mode.ReadAllTors) {        // ねじりコイルばね
                n = mTorsListNames.GetLength(0);
                for (int i = 0; i < n; i++) {
                    column = new DataColumn(mTorsListNames[i, 0], Type.GetType("System.String"));
                    column.Caption = mTorsListNames[i, 1];
                    mDataTableList.Columns.Add(column);
                }
            } else { throw new Exception("未知のタブ名です。"); }

        }


        // XMLファイルを作成
        // data setで使用したデータテーブルをXMLファイルに書込み
        private void writeTopAttribute() {
            if (mMode == Mode.WriteAllExte || mMode == Mode.WriteAllComp || mMode == Mode.WriteAllTors ) {
                mWriter.WriteAttributeString(mTopAttributeName, mTopAttributeValueTem);
            } else if (mMode == Mode.WriteOpt) {
                mWriter.WriteAttributeString(mTopAttributeName, mTopAttributeValueOpt);
            } else if (mMode == Mode.WriteRowExte || mMode == Mode.WriteRowComp || mMode == Mode.WriteRowTors) {
                mWriter.WriteAttributeString(mTopAttributeName, mTopAttributeValueRow);
            }
        }

        // 計算オプションのデータセット
        private void writeDataTableOption() {
            if (mDataTableOption == null || mDataTableOption.Rows.Count == 0) { return; }
            DataRow row = mDataTableOption.Rows[0];
            int count = mDataTableOption.Columns.Count;
            string name = "";

            mWriter.WriteStartElement(mOptElementName);
            for (int i = 0; i < count; i++) {
                name = mDataTableOption.Columns[i].ColumnName;
                mWriter.WriteStartElement(name);
                mWriter.WriteString(row[i].ToString());
                mWriter.WriteEndElement();
            }
            mWriter.WriteEndElement();
        }

        // 計算条件のデータセット
        private void writeDataTableMain() {
            if (mDataTableMain == null || mDataTableMain.Rows.Count == 0) { return; }
            DataRow row = mDataTableMain.Rows[0];
            int count = mDataTableMain.Columns.Count;
            string name = "";

            mWriter.WriteStartElement(mMainElementName);
            if (mMode == Mode.WriteRowExte || mMode == Mode.WriteRowComp || mMode == Mode.WriteRowTors) {
                for (int i = 0; i < count; i++) {
                    name = mDataTableMain.Columns[i].ColumnName;
                    if (name == "textBoxPartName" || name == "textBoxPartNumber" || name == "textBoxMakingDay" || name == "tabControlSprType") {
                        mWriter.WriteStartElement(name);
                        mWriter.WriteString(row[i].ToString());
                        mWriter.WriteEndElement();
                    }
                }
            } else {
                for (int i = 0; i < count; i++) {
                    name = mDataTableMain.Columns[i].ColumnName;
                    mWriter.WriteStartElement(name);
                    mWriter.WriteString(row[i].ToString());
                    mWriter.WriteEndElement();
                }
            }
            mWriter.WriteEndElement();
        }

        // 各タブの計算条件のデータセット
        private void writeDataTableTab() {
            if (mDataTableTab == null || mDataTableTab.Rows.Count == 0) { return; }
            DataRow row = mDataTableTab.Rows[0];
            int count = mDataTableTab.Columns.Count;
            string name = "";

            mWriter.WriteStartElement(mTabElementName);
            for (int i = 0; i < count; i++) {
                name = mDataTableTab.Columns[i].ColumnName;
                mWriter.WriteStartElement(name);
                mWriter.WriteString(row[i].ToString());
                mWriter.WriteEndElement();
            }
            mWriter.WriteEndElement();
        }

        // 素線グラフ表、要素グラフ表のデータセット
        private void writeDataTableList() {
            if (mDataTableList == null || mDataTableList.Rows.Count == 0) { return; }
            DataRow row; 
            int rowCount = mDataTableList.Rows.Count;
            int colCount = mDataTableList.Columns.Count;
            string name = "";

            for (int i = 0; i < rowCount; i++) {
                row = mDataTableList.Rows[i];

                mWriter.WriteStartElement(mListElementName);

                if (mMode == Mode.WriteRowExte) {
                    mWriter.WriteAttributeString("springType", "helicalExtension");
                } else if (mMode == Mode.WriteRowComp) {
                    mWriter.WriteAttributeString("springType", "helicalCompression");
                } else if (mMode == Mode.WriteRowTors) {
                    mWriter.WriteAttributeString("springType", "helicalTorsion");
                }
                for (int j = 0; j < colCount; j++) {
                    name = mDataTableList.Columns[j].ColumnName;
                    mWriter.WriteStartElement(name);
                    if (mMode == Mode.WriteRowExte || mMode == Mode.WriteRowComp || mMode == Mode.WriteRowTors) {
                        string caption = mDataTableList.Columns[j].Caption;
                        mWriter.WriteAttributeString("caption", caption);
                    }
                    mWriter.WriteString(row[j].ToString());
                    mWriter.WriteEndElement();
                }
                mWriter.WriteEndElement();
            }
        }


        // XMLファイルから読込み
        // data setで使用したデータテーブルにXMLファイルを読込み
        // 計算オプションのデータセット
        private void readToDataTableOption() {
            makeDataTableOption();
            DataRow row = mDataTableOption.NewRow();

            string elementName = "";
            string value = "";
            int colIndex = 0;       // mDataTableOption用col配列のインデックス
            int hitCount = 0;
            bool hitFlg = false;

            while (mReader.Read()) {
                if (mReader.NodeType == XmlNodeType.Element) {
                    elementName = mReader.LocalName;                                       // init時
                    for (int i = 0; i < mOptionNames.Length; i++) {
                        if (elementName == mOptionNames[i]) {
                            colIndex = i;
                            hitCount++;
                            hitFlg = true;          // 要素名がcolと適合した場合にこの変数がtrueになる
                            break;
                        }
                    }
                } else if (mReader.NodeType == XmlNodeType.Text) {
                    if (hitFlg) {
                        value = mReader.Value;
                        row[colIndex] = value;
                        hitFlg = false;
                    }
                } else if (mReader.NodeType == XmlNodeType.EndElement) {
                    if (mReader.LocalName == mOptElementName) {   // EndタグがOptionValueと適合すれば抜ける
                        break;
                    }
                } else {
                    hitFlg = false;
                }
            }

            if (hitCount < mOptionNames.Length) {           // ファイルの要素数が不足
                if (showMessageBoxReadFileItem("計算オプション") == DialogResult.Yes) { return; }
            }
            mDataTableOption.Rows.Add(row);
        }

        // 計算条件のデータセット
        private string readToDataTableMain() {
            makeDataTableMain();
            string ret = "";

            DataRow row = mDataTableMain.NewRow();
            string elementName = "";
            string value = "";
            int colIndex = 0;       // mDataTableMain用col配列のインデックス
            int hitCount = 0;
            bool hitFlg = false;

            while (mReader.Read()) {
                if (mReader.NodeType == XmlNodeType.Element) {
                    elementName = mReader.LocalName;                                       // init時
                    for (int i = 0; i < mMainNames.Length; i++) {
                        if (elementName == mMainNames[i]) {
                            colIndex = i;
                            hitCount++;
                            hitFlg = true;          // 要素名がcolと適合した場合にこの変数がtrueになる
                            break;
                        }
                    }
                } else if (mReader.NodeType == XmlNodeType.Text) {
                    if (hitFlg) {
                        value = mReader.Value;
                        row[colIndex] = value;
                        hitFlg = false;
                    }
                    if (colIndex == mMainNames.Length - 1) {
                        ret = value;
                    }
                } else if (mReader.NodeType == XmlNodeType.EndElement) {
                    if (mReader.LocalName == mMainElementName) {   // Endタグがmainと適合すれば抜ける
                        break;
                    }
                } else {
                    hitFlg = false;
                }
            }

            if (hitCount < mMainNames.Length) {             // ファイルの要素数が不足
                if (showMessageBoxReadFileItem("メイン") == DialogResult.Yes) { return ret; }
            }
            mDataTableMain.Rows.Add(row);
            return ret;
        }

        // 各タブの計算条件のデータセット
        private void readToDataTableTab() {
            makeDataTableTab();

            string[] tabNames;
            string tabName = "";
            if (mMode == Mode.ReadAllExte) {
                tabNames = mExteTabNames;
                tabName = "引張コイルばねタブ";
            } else if (mMode == Mode.ReadAllComp) {
                tabNames = mCompTabNames;
                tabName = "圧縮コイルばねタブ";
            } else if (mMode == Mode.ReadAllTors) {
                tabNames = mTorsTabNames;
                tabName = "ねじりコイルばねタブ";
            } else { throw new Exception("ファイルが正しくありません。"); }


            DataRow row = mDataTableTab.NewRow();
            string elementName = "";
            string value = "";
            int colIndex = 0;       // mDataTableTab用col配列のインデックス
            int hitCount = 0;
            bool hitFlg = false;

            while (mReader.Read()) {
                if (mReader.NodeType == XmlNodeType.Element) {
                    elementName = mReader.LocalName;                                       // init時
                    for (int i = 0; i < tabNames.Length; i++) {
                        if (elementName == tabNames[i]) {
                            colIndex = i;
                            hitCount++;
                            hitFlg = true;          // 要素名がcolと適合した場合にこの変数がtrueになる
                            break;
                        }
                    }
                } else if (mReader.NodeType == XmlNodeType.Text) {
                    if (hitFlg) {
                        value = mReader.Value;
                        row[colIndex] = value;
                        hitFlg = false;
                    }
                } else if (mReader.NodeType == XmlNodeType.EndElement) {
                    if (mReader.LocalName == mTabElementName) {   // EndタグがTabValueと適合すれば抜ける
                        break;
                    }
                } else {
                    hitFlg = false;
                }
            }

            if (hitCount < tabNames.Length) {               // ファイルの要素数が不足
                if (showMessageBoxReadFileItem(tabName) == DialogResult.Yes) { return; }
            }
            mDataTableTab.Rows.Add(row);
        }

        // 素線グラフ表、要素グラフ表のデータセット
        private void readToDataTableList(string[,] listNames) {
            bool tableNull = false;
            if (mDataTableList == null) {                // 初期化
                makeDataTableList();
                tableNull = true;
            } else if (mDataTableList.Rows.Count >= mListMaxCount) {
                throw new ExceptionCalcu("リストの行数が最大値を超えました。");
            }

            int nListNames = listNames.GetLength(0);
            DataRow row = mDataTableList.NewRow();
            string elementName = "";
            string value = "";
            int colIndex = 0;       // mDataTableList用col配列のインデックス
            int hitCount = 0;
            bool hitFlg = false;

            while (mReader.Read()) {
                if (mReader.NodeType == XmlNodeType.Element) {
                    elementName = mReader.LocalName;                                       // init時
                    for (int i = 0; i < nListNames; i++) {
                        if (elementName == listNames[i, 0]) {
                            colIndex = i;
                            hitCount++;
                            hitFlg = true;          // 要素名がcolと適合した場合にこの変数がtrueになる
                            break;
                        }
                    }
                } else if (mReader.NodeType == XmlNodeType.Text) {
                    if (hitFlg) {
                        value = mReader.Value;
                        row[colIndex] = value;
                        hitFlg = false;
                    }
                } else if (mReader.NodeType == XmlNodeType.EndElement) {
                    if (mReader.LocalName == mListElementName) {   // EndタグがListValueと適合すれば抜ける
                        break;
                    }
                } else {
                    hitFlg = false;
                }
            }

            if (hitCount < nListNames) {            // ファイルの要素数が不足
                if (tableNull) {
                    if (showMessageBoxReadFileItem("リスト") == DialogResult.Yes) {
                        throw new ExceptionCalcu("");           // 読み込み途中で中断するので表示は行わない
                    }
                }
            }
            mDataTableList.Rows.Add(row);
        }


        // ファイル読込み異常時のメッセージ
        private DialogResult showMessageBoxReadFileItem(string name) {
            DialogResult result;
            if (name == "リスト") {
                result = MessageBox.Show(name + "セクションの項目数が不足しています。" + 
                                         Environment.NewLine + "このセクションの読込みを中止しますか。", "注意",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            } else {
                result = MessageBox.Show(name + "セクションの項目数が不足しています。" + Environment.NewLine 
                                         + "このセクションの読込みを中止しますか。" + Environment.NewLine 
                                         + "「はい」の場合、全項目が現状のままになります。" + Environment.NewLine 
                                         + "「いいえ」の場合、動作は不定です。", "注意",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            return result;
        }
    }
}
