/*
 * Shows the calculation sheet spring_out.xml, kept in the user's application data folder, through
 * a chosen XSL stylesheet in a WebBrowser. On first use the constructor copies the stylesheets and
 * images shipped beside the executable into a per-user folder. Load fills the combo box from that
 * folder. Shown then reads the stylesheet named inside the sheet and displays the sheet with it.
 * Displaying rewrites the sheet's stylesheet line and sets mReadyFlag. Changing the selection
 * clears that flag, and print and save refuse to run until the sheet is shown again. Saving copies
 * the sheet to a chosen file and remembers that file's folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;

using SpringCalculate2.Properties;

namespace SpringCalculate2 {

internal class formViewer : Form {

private const string mStyleSheetFolderName = "stylesheet";
private const string mImageFolderName = "image";
private const string mStyleSheetExtension = ".xsl";
private const string mCalcuChartName = "spring_out.xml";
/// <summary>
/// Set in the constructor. Both paths lie under mUserAppDataPath, so a relative stylesheet path
/// written into the sheet resolves to the copied folder.
/// </summary>
private string mStyleSheetFolderPath;
private string mCalcuChartPath;

/// <summary>
/// Field initialisers run before the constructor body, so these paths are ready when the
/// constructor builds the folder paths.
/// </summary>
private string mApplicationPath = Application.StartupPath;
private string mUserAppDataPath = Application.UserAppDataPath;
private string mOpenFileName = "";
/// <summary>
/// Becomes true only after buttonViewShow_Click has rewritten the sheet, and becomes false on every
/// combo selection change.
/// </summary>
private bool mReadyFlag;
/// <summary>
/// An empty value makes the save dialog start in the Personal folder instead.
/// </summary>
private string mDefaultFolder = "";

#region デザイナで追加したコード

private System.ComponentModel.IContainer components;
private System.Windows.Forms.Panel panel1;
private System.Windows.Forms.WebBrowser webBrowser1;
private System.Windows.Forms.ComboBox comboBoxStyleSheet;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Button buttonViewShow;
private System.Windows.Forms.Button buttonClose;
private System.Windows.Forms.Button buttonPrint;
private System.Windows.Forms.Button buttonXmlSave;
private System.Windows.Forms.SaveFileDialog saveFileDialog1;

#endregion

#region コンストラクタ・デストラクタ

internal formViewer() {
    InitializeComponent();

    mStyleSheetFolderPath = mUserAppDataPath + "\\" + mStyleSheetFolderName;
    mCalcuChartPath = Path.Combine(mUserAppDataPath, mCalcuChartName);

    // Failures inside are shown in a message box rather than thrown, so the form is still created.
    checkAndMakeStyleSheetFolder();
}

#endregion

#region プロパティ定義

private Point prViewFLocation {
    get { return Settings.Default.prViewFLocation; }
    set { Settings.Default.prViewFLocation = value; }
}

private Size prViewFSize {
    get { return Settings.Default.prViewFSize; }
    set { Settings.Default.prViewFSize = value; }
}

#endregion

#region イベントハンドラ

private void formViewer_Load(object sender, EventArgs e) {

    prViewFLocation = Settings.Default.prViewFLocation;
    prViewFSize = Settings.Default.prViewFSize;
    this.Size = prViewFSize;
    this.Location = prViewFLocation;
    // Clamps the restored position into the screen's working area. For an area from 0 to 1920 and
    // a width of 700, a saved Left of 1500 becomes 1220.
    if (this.Left < Screen.GetWorkingArea(this).Left) {
        this.Left = Screen.GetWorkingArea(this).Left;
    }
    else if (this.Left > Screen.GetWorkingArea(this).Right - this.Size.Width) {
        this.Left = Screen.GetWorkingArea(this).Right - this.Size.Width;
    }
    if (this.Top < Screen.GetWorkingArea(this).Top) {
        this.Top = Screen.GetWorkingArea(this).Top;
    }
    else if (this.Top > Screen.GetWorkingArea(this).Bottom - this.Size.Height) {
        this.Top = Screen.GetWorkingArea(this).Bottom - this.Size.Height;
    }


    // The designer gives the browser a fixed position and size. Filling at run time lets it resize
    // with the form below the panel.
    this.webBrowser1.Dock = DockStyle.Fill;

    try {
        // Throws when the folder holds no .xsl file. The message is shown, but the form stays
        // open.
        loadStyleSheet();
    }
    catch (Exception ex) {
        MessageBox.Show(ex.Message + Environment.NewLine + "終了して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    // Setting the index raises SelectedIndexChanged, which clears mReadyFlag. Print and save then
    // stay blocked until the report is displayed again. An empty list has been reported above.
    if (comboBoxStyleSheet.Items.Count > 0) comboBoxStyleSheet.SelectedIndex = 0;
}

private void formViewer_FormClosed(object sender, FormClosedEventArgs e) {
    Settings.Default.prViewFLocation = this.Location;
    Settings.Default.prViewFSize = this.Size;
}

/// <summary>
/// Shown fires after Load, so the combo box is already filled when the stylesheet name is looked
/// up.
/// </summary>
private void formViewer_Shown(object sender, EventArgs e) {

    if (!File.Exists(mCalcuChartPath)) {
        // 計算書なし
        return;
    }

    var arTxt = File.ReadAllLines(mCalcuChartPath, Encoding.UTF8);
    var str = "";
    string s1, s2, s3;
    // With an empty path, the call only supplies the three marker strings that the loop uses to
    // find the stylesheet line. Its return value is not needed here.
    XmlFile.getProcessingStylesheetText(out s1, out s2, out s3, "");

    for (int i = 0; i < arTxt.Length; i++) {
        // Only the first line that contains all three markers is taken. If none matches, str stays
        // empty.
        if (arTxt[i].Contains(s1) && arTxt[i].Contains(s2) && arTxt[i].Contains(s3) && arTxt[i] != "") {
            str = arTxt[i];
            break;
        }
    }

    // The name lies between the last backslash and the last ".xsl". For example, a line holding
    // stylesheet\list.xsl gives "list". An empty str gives -1 for both indexes and returns.
    int es = str.LastIndexOf("\\");
    int ee = str.LastIndexOf(mStyleSheetExtension);
    if (es <= 0 || ee <= 0) {
        // 未知のスタイルシート
        return;
    }

    str = str.Substring(es + 1, ee - es - 1);

    if (comboBoxStyleSheet.Items.Contains(str)) {
        // Setting Text on a drop-down list selects the matching item, which clears mReadyFlag. The
        // simulated click then displays the sheet and sets the flag again.
        comboBoxStyleSheet.Text = str;
        buttonViewShow.PerformClick();
    }
    else {
        MessageBox.Show("計算書内指示のスタイルシートは未知の名前です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}

/// <summary>
/// スタイルシート名コンボボックスの選択テキスト更新
/// </summary>
private void comboBoxStyleSheet_SelectedIndexChanged(object sender, EventArgs e) {
    // Any new selection means the file on disk may still name the old stylesheet, so print and
    // save are blocked until Display is pressed.
    mReadyFlag = false;
}

/// <summary>
/// ブラウザの表示スタイルシートを変更してブラウザで計算書ファイルを表示
/// </summary>
private void buttonViewShow_Click(object sender, EventArgs e) {

    // A path relative to the folder of the sheet, because the stylesheet folder sits beside
    // spring_out.xml.
    string s = mStyleSheetFolderName + "\\" + comboBoxStyleSheet.Text + mStyleSheetExtension;

    if (!File.Exists(mCalcuChartPath)) {
        MessageBox.Show("計算書が有りません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
    }

    var arTxt = File.ReadAllLines(mCalcuChartPath, Encoding.UTF8);

    string s1, s2, s3;
    // Returns the replacement stylesheet line that points at s, and fills the same three markers
    // used for the search.
    string newTxt = XmlFile.getProcessingStylesheetText(out s1, out s2, out s3, s);

    // Only the first matching line is replaced. If none matches, the file is written back
    // unchanged.
    for (int i = 0; i < arTxt.Length; i++) {
        if (arTxt[i].Contains(s1) && arTxt[i].Contains(s2) && arTxt[i].Contains(s3) && arTxt[i] != "") {
            arTxt[i] = newTxt;
            break;
        }
    }

    File.WriteAllLines(mCalcuChartPath, arTxt, Encoding.UTF8);

    // Set once the rewritten file is on disk, before the browser loads it.
    mReadyFlag = true;


    try {
        webBrowser1.Navigate(mCalcuChartPath);
    }
    catch (Exception ex) {
        MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

private void buttonPrint_Click(object sender, EventArgs e) {
    if (!mReadyFlag) {
        MessageBox.Show("印刷の前に計算書を表示させてください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
    }

    // The preview prints what the browser is showing, which is the sheet as last displayed.
    webBrowser1.ShowPrintPreviewDialog();

}

/// <summary>
/// 保存ボタンクリック
/// </summary>
private void buttonXmlSave_Click(object sender, EventArgs e) {
    if (!mReadyFlag) {
        MessageBox.Show("保存の前に計算書を表示させてください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
    }

    string curDir = mDefaultFolder;
    if (curDir == "" || !Directory.Exists(curDir)) {
        curDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    }

    // ext is ".xml". DefaultExt takes it without the dot.
    int i = mCalcuChartName.LastIndexOf(".");
    string ext = mCalcuChartName.Substring(i);

    saveFileDialog1.InitialDirectory = curDir;
    // Empty unless setOpenFileName has been called.
    saveFileDialog1.FileName = mOpenFileName;
    saveFileDialog1.DefaultExt = ext.Substring(1);
    saveFileDialog1.Filter =
        "計算書ファイル|*" + ext + "|" +
        "全てのファイル|*.*";

    //ダイアログを表示する
    if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
        // The comparison ignores case, so "A.XML" is kept. A name such as "report.txt" becomes
        // "report.txt.xml".
        if (!saveFileDialog1.FileName.EndsWith(ext, StringComparison.CurrentCultureIgnoreCase)) {
            saveFileDialog1.FileName = saveFileDialog1.FileName + ext;
        }

        this.Cursor = Cursors.WaitCursor;

        try {
            // Overwrites an existing target file. A failure is only reported, and the method goes
            // on to reset the cursor and remember the folder.
            File.Copy(mCalcuChartPath, saveFileDialog1.FileName, true);
        }
        catch (Exception ex) {
            MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        this.Cursor = Cursors.Default;
        string s = saveFileDialog1.FileName;
        // Remembers the chosen folder for the next save. For example, "C:\d\a.xml" leaves "C:\d".
        int ei = s.LastIndexOfAny(new[] { '\\', '/' });
        s = s.Substring(0, ei);
        mDefaultFolder = s;
    }
}

#endregion

/// <summary>
/// Copies from the application folder only when the per-user stylesheet folder is missing. It then
/// checks, in every case, that at least one .xsl file exists, and it reports any exception instead
/// of rethrowing.
/// </summary>
private void checkAndMakeStyleSheetFolder() {

    try {

        //フォルダを検索する文字列（"*"は、すべてのファイルを意味する）
        string searchFormat = "*" + mStyleSheetExtension;

        if (!Directory.Exists(mStyleSheetFolderPath)) {

            // ユーザーのアプリデータ関係に編集したスタイルシートフォルダが存在にない場合

            //指定したディレクトリ
            string srcDir = mApplicationPath + "\\" + mStyleSheetFolderName;
            // GetFiles throws when the source folder is missing. The catch below reports that.
            DirectoryInfo di = new DirectoryInfo(srcDir);

            //ファイルを検索
            FileInfo[] files = di.GetFiles(searchFormat, SearchOption.TopDirectoryOnly);

            // 管理者限定の「Programe File」フォルダ内のソフトフォルダにコピーされた「stylesheet」から
            // ユーザパス内に同じフォルダを作成する

            Directory.CreateDirectory(mStyleSheetFolderPath);

            // そして管理者限定の「Programe File」フォルダ内のソフトフォルダに保存していた
            // 「stylesheet」フォルダから「xsl」ファイルをそろえた「stylesheet」フォルダにコピーする
            foreach (FileInfo f in files) {
                // The destination folder was just created, so the copies without overwrite do not
                // collide.
                f.CopyTo(mStyleSheetFolderPath + "\\" + f.Name);
            }

            // 管理者限定の「Programe File」フォルダ内のソフトフォルダにコピーされた「image」から
            // ユーザパス内に同じフォルダを作成する

            //指定したディレクトリ
            srcDir = mApplicationPath + "\\" + mStyleSheetFolderName + "\\" + mImageFolderName;
            // Images come from the image subfolder of the shipped stylesheet folder and go to the
            // matching subfolder under the user's folder.
            di = new DirectoryInfo(srcDir);

            //ファイルを検索
            files = di.GetFiles("*.*", SearchOption.TopDirectoryOnly);

            Directory.CreateDirectory(mStyleSheetFolderPath + "\\" + mImageFolderName);

            // そして管理者限定の「Programe File」フォルダ内のソフトフォルダに保存していた
            // 「image」フォルダから全てのファイルをユーザパス内の「image」フォルダにコピーする
            foreach (FileInfo f in files) {
                f.CopyTo(mStyleSheetFolderPath + "\\" + mImageFolderName + "\\" + f.Name);
            }
        }

        //フォルダが有るとして確認する
        DirectoryInfo ddi = new DirectoryInfo(mStyleSheetFolderPath);
        FileInfo[] ffiles = ddi.GetFiles(searchFormat, SearchOption.TopDirectoryOnly);
        // Only .xsl files count, so a folder holding images alone still fails this check.
        if (ffiles.Count() == 0) {
            throw new Exception("スタイルシートファイルが有りません。" + Environment.NewLine + "少なくとも１つのファイルが必要です。");
        }

    }
    catch (Exception ex) {
        MessageBox.Show(ex.Message + Environment.NewLine + "終了して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}


internal string getCalcuChartPath() {
    return mCalcuChartPath;
}

internal string getDefaultFolderName() {
    return mDefaultFolder;
}

internal void setDefaultFolderName(string path) {
    mDefaultFolder = path;
}

internal void setOpenFileName(string path) {


    // The path must contain a path separator. For example, "C:\d\a.xml" gives the name "a.xml"
    // and the folder "C:\d".
    int i = path.LastIndexOfAny(new[] { '\\', '/' });
    mOpenFileName = path.Substring(i + 1);
    mDefaultFolder = path.Substring(0, i);

}

/// <summary>
/// Unlike checkAndMakeStyleSheetFolder, this throws. formViewer_Load catches the exception and
/// reports it.
/// </summary>
private void loadStyleSheet() {
    // stylesheet 管理するために ユーザーの AppData の下にある stylesheet フォルダをロードする
    string searchFormat = "*" + mStyleSheetExtension;

    var di = new DirectoryInfo(mStyleSheetFolderPath);
    var files = di.GetFiles(searchFormat, SearchOption.TopDirectoryOnly);

    if (files.Count() == 0) {
        throw new Exception("スタイルシートファイルが有りません。" + Environment.NewLine + "少なくとも１つのファイルが必要です。");
    }

    // BeginUpdate and EndUpdate stop the combo box from repainting once per added item.
    comboBoxStyleSheet.BeginUpdate();
    comboBoxStyleSheet.Items.Clear();

    foreach (FileInfo f in files) {
        // Strips the extension for display. For example, "list.xsl" appears as "list", and
        // buttonViewShow_Click appends ".xsl" again.
        var s = f.Name.Substring(0, f.Name.Length - mStyleSheetExtension.Length);
        comboBoxStyleSheet.Items.Add(s);
    }

    comboBoxStyleSheet.EndUpdate();

}

#region Windows フォーム デザイナで生成されたコード

/// <summary>
/// 使用中のリソースをすべてクリーンアップします。
/// </summary>
/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
        components.Dispose();
    }
    base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
/// コード エディタで変更しないでください。
/// </summary>
private void InitializeComponent() {
    this.panel1 = new System.Windows.Forms.Panel();
    this.buttonXmlSave = new System.Windows.Forms.Button();
    this.buttonPrint = new System.Windows.Forms.Button();
    this.buttonViewShow = new System.Windows.Forms.Button();
    this.buttonClose = new System.Windows.Forms.Button();
    this.label1 = new System.Windows.Forms.Label();
    this.comboBoxStyleSheet = new System.Windows.Forms.ComboBox();
    this.webBrowser1 = new System.Windows.Forms.WebBrowser();
    this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
    this.panel1.SuspendLayout();
    this.SuspendLayout();
    // 
    // panel1
    // 
    this.panel1.Controls.Add(this.buttonXmlSave);
    this.panel1.Controls.Add(this.buttonPrint);
    this.panel1.Controls.Add(this.buttonViewShow);
    this.panel1.Controls.Add(this.buttonClose);
    this.panel1.Controls.Add(this.label1);
    this.panel1.Controls.Add(this.comboBoxStyleSheet);
    this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
    this.panel1.Location = new System.Drawing.Point(0, 0);
    this.panel1.Name = "panel1";
    this.panel1.Size = new System.Drawing.Size(684, 35);
    this.panel1.TabIndex = 0;
    // 
    // buttonXmlSave
    // 
    this.buttonXmlSave.Location = new System.Drawing.Point(420, 5);
    this.buttonXmlSave.Name = "buttonXmlSave";
    this.buttonXmlSave.Size = new System.Drawing.Size(60, 23);
    this.buttonXmlSave.TabIndex = 4;
    this.buttonXmlSave.Text = "xml 保存";
    this.buttonXmlSave.UseVisualStyleBackColor = true;
    this.buttonXmlSave.Click += new System.EventHandler(this.buttonXmlSave_Click);
    // 
    // buttonPrint
    // 
    this.buttonPrint.Location = new System.Drawing.Point(355, 5);
    this.buttonPrint.Name = "buttonPrint";
    this.buttonPrint.Size = new System.Drawing.Size(60, 23);
    this.buttonPrint.TabIndex = 3;
    this.buttonPrint.Text = "印 刷";
    this.buttonPrint.UseVisualStyleBackColor = true;
    this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
    // 
    // buttonViewShow
    // 
    this.buttonViewShow.Location = new System.Drawing.Point(270, 5);
    this.buttonViewShow.Name = "buttonViewShow";
    this.buttonViewShow.Size = new System.Drawing.Size(60, 23);
    this.buttonViewShow.TabIndex = 2;
    this.buttonViewShow.Text = "表 示";
    this.buttonViewShow.UseVisualStyleBackColor = true;
    this.buttonViewShow.Click += new System.EventHandler(this.buttonViewShow_Click);
    // 
    // buttonClose
    // 
    this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.buttonClose.Location = new System.Drawing.Point(590, 5);
    this.buttonClose.Name = "buttonClose";
    this.buttonClose.Size = new System.Drawing.Size(75, 23);
    this.buttonClose.TabIndex = 5;
    this.buttonClose.Text = "閉じる";
    this.buttonClose.UseVisualStyleBackColor = true;
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.Location = new System.Drawing.Point(15, 12);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(69, 12);
    this.label1.TabIndex = 1;
    this.label1.Text = "スタイルシート";
    // 
    // comboBoxStyleSheet
    // 
    this.comboBoxStyleSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.comboBoxStyleSheet.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.comboBoxStyleSheet.FormattingEnabled = true;
    this.comboBoxStyleSheet.IntegralHeight = false;
    this.comboBoxStyleSheet.Location = new System.Drawing.Point(89, 5);
    this.comboBoxStyleSheet.MaxDropDownItems = 10;
    this.comboBoxStyleSheet.Name = "comboBoxStyleSheet";
    this.comboBoxStyleSheet.Size = new System.Drawing.Size(170, 23);
    this.comboBoxStyleSheet.TabIndex = 0;
    this.comboBoxStyleSheet.SelectedIndexChanged += new System.EventHandler(this.comboBoxStyleSheet_SelectedIndexChanged);
    // 
    // webBrowser1
    // 
    this.webBrowser1.Location = new System.Drawing.Point(33, 65);
    this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
    this.webBrowser1.Name = "webBrowser1";
    this.webBrowser1.Size = new System.Drawing.Size(509, 445);
    this.webBrowser1.TabIndex = 1;
    // 
    // formViewer
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.SystemColors.Window;
    this.ClientSize = new System.Drawing.Size(684, 661);
    this.Controls.Add(this.webBrowser1);
    this.Controls.Add(this.panel1);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size(650, 390);
    this.Name = "formViewer";
    this.ShowIcon = false;
    this.Text = "計算書ビューワー";
    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formViewer_FormClosed);
    this.Load += new System.EventHandler(this.formViewer_Load);
    this.Shown += new System.EventHandler(this.formViewer_Shown);
    this.panel1.ResumeLayout(false);
    this.panel1.PerformLayout();
    this.ResumeLayout(false);

}

#endregion

#endregion

}
}
