namespace SpringCalculate2
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal class formMaterialData : Form
    {
        private Button buttonFileOpen;
        private Button buttonFileSave;
        private Button buttonClose;
        private Panel panel1;
        private DataGridView dataGridView1;
        private TextBox textBoxMateName;
        private Button buttonMateNameAdd;
        private Button buttonMateDiaAdd;
        private TextBox textBoxMateDiameter;
        private Button buttonColMoveR;
        private Button buttonColMoveL;
        private Button buttonRowMoveD;
        private Button buttonRowMoveU;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button buttonMateDiaDele;
        private Button buttonMateNameDele;
        private Panel panel2;
        private TextBox textBoxDefIndex;
        private Label label1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Button buttonReset;
        private Button buttonMateDiaSort;

        private Container components = null;
        private Label label2;
        private string mMaterialFolderPath;
        private string mMaterialExtension;
        private bool mSaveInfoFlag = false;
        private string[] mItemName = { "材料名", "横弾性係数 [MPa]", "縦弾性係数 [MPa]", "せん断耐力率", "曲げ耐力率", "密度 [g/mm³]", "直径↓引張強 [MPa]" };
        private MaterialDataXmlFile mMDXF = new MaterialDataXmlFile();

        private object mCellValueBuffer = "";

        //-----
        internal formMaterialData()
        {
            this.InitializeComponent();
        }

        internal formMaterialData(string matePath, string mateExtension)
        {
            this.InitializeComponent();

            this.mMaterialFolderPath = matePath;
            this.mMaterialExtension = mateExtension;
        }

        private Point prMaterialFLocation
        {
            get { return Properties.Settings.Default.prMaterialFLocation; }
            set { Properties.Settings.Default.prMaterialFLocation = value; }
        }

        private Size prMaterialFSize
        {
            get { return Properties.Settings.Default.prMaterialFSize; }
            set { Properties.Settings.Default.prMaterialFSize = value; }
        }

        private string prMatSearchPath
        {
            get { return Properties.Settings.Default.prMatSearchPath; }
            set { Properties.Settings.Default.prMatSearchPath = value; }
        }

        //-----
        private void formMaterialData_Load(object sender, EventArgs e)
        {
            //---- setting参照で復元
            this.prMaterialFLocation = Properties.Settings.Default.prMaterialFLocation;
            this.prMaterialFSize = Properties.Settings.Default.prMaterialFSize;
            this.prMatSearchPath = Properties.Settings.Default.prMatSearchPath;

            this.Size = this.prMaterialFSize;
            this.Location = this.prMaterialFLocation;

            //---- 画面全体が隠れてしまうのを防ぐ
            if (this.Left < Screen.GetWorkingArea(this).Left)
            {
                this.Left = Screen.GetWorkingArea(this).Left;
            }
            else if (this.Left > Screen.GetWorkingArea(this).Right - this.Size.Width)
            {
                this.Left = Screen.GetWorkingArea(this).Right - this.Size.Width;
            }
            if (this.Top < Screen.GetWorkingArea(this).Top)
            {
                this.Top = Screen.GetWorkingArea(this).Top;
            }
            else if (this.Top > Screen.GetWorkingArea(this).Bottom - this.Size.Height)
            {
                this.Top = Screen.GetWorkingArea(this).Bottom - this.Size.Height;
            }

            this.dataGridView1.Dock = DockStyle.Fill;

            //----
            this.dataGridViewInitialize();
        }

        private void formMaterialData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mSaveInfoFlag)
            {
                DialogResult result = MessageBox.Show("保存せずに閉じると現在の内容が失われます。" + Environment.NewLine
                    + "このまま閉じてよろしいですか。", "情報",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void formMaterialData_FormClosed(object sender, FormClosedEventArgs e)
        {
            //---- setting.Defaultに保存しておく
            Properties.Settings.Default.prMaterialFLocation = this.Location;
            Properties.Settings.Default.prMaterialFSize = this.Size;
        }


        //-----
        private void buttonFileOpen_Click(object sender, EventArgs e)
        {
            string dirPath = this.prMatSearchPath;
            if (dirPath == "" || !Directory.Exists(dirPath))
            {
                dirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            //---- 戻り値用
            int oldnew = -1;

            this.openFileDialog1.InitialDirectory = dirPath;
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "材料データファイル|*" + this.mMaterialExtension + "|旧材料データファイル|*.tbl";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (this.openFileDialog1.FileName.EndsWith(this.mMaterialExtension, StringComparison.CurrentCultureIgnoreCase))
                {
                    oldnew = 1;
                }
                else if (this.openFileDialog1.FileName.EndsWith(".tbl", StringComparison.CurrentCultureIgnoreCase))
                {
                    oldnew = 0;
                }
                else
                {
                    MessageBox.Show("未知のファイル拡張子です。", "注意",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                try
                {
                    //---- 一応テキストファイルを覗いて特徴あるキャラクタがあるかどうかチェック
                    bool ret = this.judgeMaterialDataFile(this.openFileDialog1.FileName, oldnew);
                    if (!ret)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    if (oldnew == 1) //---- 材料データ用ファイル
                    {
                        this.readMaterialDataFile(this.openFileDialog1.FileName);
                    }
                    else if (oldnew == 0) //---- 旧式ファイル
                    {
                        this.readOldMaterialDataFile(this.openFileDialog1.FileName);
                    }

                    string path = this.openFileDialog1.FileName;
                    string name = "\\" + this.openFileDialog1.SafeFileName;
                    path = path.Substring(0, path.Length - name.Length);
                    this.prMatSearchPath = path;

                    //---- タイトルに表示するグループ名
                    name = this.openFileDialog1.SafeFileName;
                    name = name.Substring(0, name.Length - this.mMaterialExtension.Length);

                    //----
                    this.mSaveInfoFlag = false;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                this.Cursor = Cursors.Default;
            }
        }

        private void buttonFileSave_Click(object sender, EventArgs e)
        {
            //---- 材料名と材料直径が１個も無いと保存しないことにする
            if (this.dataGridView1.Columns.Count < 2 || this.dataGridView1.Rows.Count < this.mItemName.Length + 1)
            {
                MessageBox.Show("保存するには１個以上の材料名及び材料直径が必要です。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //----
            bool ret = this.checkNameAndDiameter();
            if (!ret)
            {
                MessageBox.Show("材料名又は直径値が不適切なため保存できません。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string dirPath = this.prMatSearchPath;
            if (dirPath == "" || !Directory.Exists(dirPath))
            {
                dirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            this.saveFileDialog1.InitialDirectory = dirPath;
            this.saveFileDialog1.FileName = "";
            this.saveFileDialog1.DefaultExt = this.mMaterialExtension.Substring(1);
            this.saveFileDialog1.Filter = "材料データファイル|*" + this.mMaterialExtension + "|全てのファイル|*.*";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //---- 拡張子が付いていない場合には付加する。
                if (!this.saveFileDialog1.FileName.EndsWith(this.mMaterialExtension, StringComparison.CurrentCultureIgnoreCase))
                {
                    this.saveFileDialog1.FileName += this.mMaterialExtension;
                }

                this.Cursor = Cursors.WaitCursor;

                try
                {
                    this.writeMaterialDataFile(this.saveFileDialog1.FileName);

                    string path = this.saveFileDialog1.FileName;
                    int pos = path.LastIndexOfAny(new[] { '\\', '/' });
                    path = path.Substring(0, pos);
                    this.prMatSearchPath = path;

                    //---- タイトル表示するグループ名
                    string name = this.saveFileDialog1.FileName;
                    pos = name.LastIndexOfAny(new[] { '\\', '/' });
                    name = name.Substring(pos + 1);
                    name = name.Substring(0, name.Length - this.mMaterialExtension.Length);

                    //---- タイトルに表示するグループ名を最新化する。
                    this.setTitle(name);

                    //----
                    this.mSaveInfoFlag = false;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                this.Cursor = Cursors.Default;
            }
        }

        private void buttonMateNameAdd_Click(object sender, EventArgs e)
        {
            this.dataGridViewAddColumn(this.textBoxMateName.Text); //---- 呼び先でエラー対応は行っている。

            this.textBoxMateName.Text = "";
            this.textBoxMateName.Focus();

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonMateDiaAdd_Click(object sender, EventArgs e)
        {
            this.dataGridViewAddRow(this.textBoxMateDiameter.Text); //---- 呼び先でエラー対応は行っている。

            this.textBoxMateDiameter.Text = "";
            this.textBoxMateDiameter.Focus();

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonMateNameDele_Click(object sender, EventArgs e)
        {
            //---- セルが選ばれていなければリターン
            int selected = this.dataGridView1.SelectedCells.Count;
            if (selected <= 0)
            {
                return;
            }

            int row = this.dataGridView1.SelectedCells[0].RowIndex;
            int col = this.dataGridView1.SelectedCells[0].ColumnIndex;
            //---- ０行目かつ１列目以降でなければリターン
            if (row != 0 || col == 0)
            {
                return;
            }

            DialogResult result = MessageBox.Show("選択材料名の列を削除します。" + Environment.NewLine + "よろしいですか。", "注意",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                DataGridViewColumn deleCol = this.dataGridView1.SelectedCells[0].OwningColumn;
                this.dataGridView1.Columns.Remove(deleCol);

                this.mSaveInfoFlag = true;
            }
        }

        private void buttonMateDiaDele_Click(object sender, EventArgs e)
        {
            //---- セルが選ばれていなければリターン
            int selected = this.dataGridView1.SelectedCells.Count;
            if (selected <= 0)
            {
                return;
            }

            int row = this.dataGridView1.SelectedCells[0].RowIndex;
            int col = this.dataGridView1.SelectedCells[0].ColumnIndex;
            //---- 材料直径行の０列目でなければリターン
            if (row < this.mItemName.Length || col != 0)
            {
                return;
            }

            DialogResult result = MessageBox.Show("選択材料直径の行を削除します。" + Environment.NewLine + "よろしいですか。", "注意",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                DataGridViewRow deleRow = this.dataGridView1.SelectedCells[0].OwningRow;
                this.dataGridView1.Rows.Remove(deleRow);

                this.mSaveInfoFlag = true;
            }
        }

        private void buttonColMoveL_Click(object sender, EventArgs e)
        {
            //---- セルが選ばれていなければリターン
            int selected = this.dataGridView1.SelectedCells.Count;
            if (selected <= 0)
            {
                return;
            }

            int row = this.dataGridView1.SelectedCells[0].RowIndex;
            int col = this.dataGridView1.SelectedCells[0].ColumnIndex;
            //---- ０行目かつ２列目以降でなければリターン
            if (row != 0 || col <= 1)
            {
                return;
            }

            //---- 選択列の複製を左隣の前に挿入して値をコピーし、元の列を削除する。
            //---- この処理は材料名列だけでなく材料係数に対しても行っている。
            DataGridViewColumn clickedCol = this.dataGridView1.Columns[col];
            DataGridViewColumn copyCol = (DataGridViewColumn)clickedCol.Clone();
            this.dataGridView1.Columns.Insert(col - 1, copyCol);
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                this.dataGridView1.Rows[i].Cells[col - 1].Value = this.dataGridView1.Rows[i].Cells[col + 1].Value;
            }
            this.dataGridView1.Columns.Remove(clickedCol);

            this.dataGridView1.Rows[0].Cells[col - 1].Selected = true;

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonColMoveR_Click(object sender, EventArgs e)
        {
            //---- セルが選ばれていなければリターン
            int selected = this.dataGridView1.SelectedCells.Count;
            if (selected <= 0)
            {
                return;
            }

            int row = this.dataGridView1.SelectedCells[0].RowIndex;
            int col = this.dataGridView1.SelectedCells[0].ColumnIndex;
            int cols = this.dataGridView1.Columns.Count;
            //---- ０行目かつ１列目以降且つ最終列で無ければリターン
            if (row != 0 || col <= 0 || col == cols - 1)
            {
                return;
            }

            //---- 選択列の複製を右隣の後に挿入して値をコピーし、元の列を削除する。
            //---- この処理は材料名列だけでなく材料係数に対しても行っている。
            DataGridViewColumn clickedCol = this.dataGridView1.Columns[col];
            DataGridViewColumn copyCol = (DataGridViewColumn)clickedCol.Clone();
            this.dataGridView1.Columns.Insert(col + 2, copyCol);
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                this.dataGridView1.Rows[i].Cells[col + 2].Value = this.dataGridView1.Rows[i].Cells[col].Value;
            }
            this.dataGridView1.Columns.Remove(clickedCol);

            this.dataGridView1.Rows[0].Cells[col + 1].Selected = true;

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonRowMoveU_Click(object sender, EventArgs e)
        {
            //---- セルが選ばれていなければリターン
            int selected = this.dataGridView1.SelectedCells.Count;
            if (selected <= 0)
            {
                return;
            }

            int row = this.dataGridView1.SelectedCells[0].RowIndex;
            int col = this.dataGridView1.SelectedCells[0].ColumnIndex;
            //---- 先頭以外の材料直径行の０列目でなければリターン
            if (row < this.mItemName.Length + 1 || col != 0)
            {
                return;
            }

            //---- 選択行の複製を作って値をコピーし、元の行を削除してから一つ上に挿入する。
            DataGridViewRow clickedRow = this.dataGridView1.SelectedCells[0].OwningRow;
            DataGridViewRow copyRow = (DataGridViewRow)clickedRow.Clone();
            for (int i = 0; i < clickedRow.Cells.Count; i++)
            {
                copyRow.Cells[i].Value = clickedRow.Cells[i].Value;
            }
            this.dataGridView1.Rows.Remove(clickedRow);
            this.dataGridView1.Rows.Insert(row - 1, copyRow);

            this.dataGridView1.Rows[row - 1].Cells[0].Selected = true;

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonRowMoveD_Click(object sender, EventArgs e)
        {
            //---- セルが選ばれていなければリターン
            int selected = this.dataGridView1.SelectedCells.Count;
            if (selected <= 0)
            {
                return;
            }

            int row = this.dataGridView1.SelectedCells[0].RowIndex;
            int rows = this.dataGridView1.Rows.Count;
            int col = this.dataGridView1.SelectedCells[0].ColumnIndex;
            //---- 最終行以外の材料直径行の０列目でなければリターン
            if (row < this.mItemName.Length || row == rows - 1 || col != 0)
            {
                return;
            }

            //---- 選択行の複製を作って値をコピーし、元の行を削除してから一つ下に挿入する。
            DataGridViewRow clickedRow = this.dataGridView1.SelectedCells[0].OwningRow;
            DataGridViewRow copyRow = (DataGridViewRow)clickedRow.Clone();
            for (int i = 0; i < clickedRow.Cells.Count; i++)
            {
                copyRow.Cells[i].Value = clickedRow.Cells[i].Value;
            }
            this.dataGridView1.Rows.Remove(clickedRow);
            this.dataGridView1.Rows.Insert(row + 1, copyRow);

            this.dataGridView1.Rows[row + 1].Cells[0].Selected = true;

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonMateDiaSort_Click(object sender, EventArgs e)
        {
            //---- 材料直径が２行以上必要なのでチェックしている。
            int rows = this.dataGridView1.Rows.Count;
            if (rows < this.mItemName.Length + 2)
            {
                return;
            }

            //---- 空の値があるとソートされないので、ユーザに注意を促す。
            for (int i = this.mItemName.Length; i < rows; i++)
            {
                if (this.dataGridView1.Rows[i].Cells[0].Value == null)
                {
                    MessageBox.Show("空の直径値があるためソートできません。", "注意",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            //---- 第1列を数値として昇順で並び変え。
            DataGridViewColumn sortCol = this.dataGridView1.Columns[0];
            ListSortDirection slsd = ListSortDirection.Ascending;
            this.dataGridView1.Sort(sortCol, slsd);

            //----
            this.mSaveInfoFlag = true;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("全ての入力内容が失われます。" + Environment.NewLine
                + "よろしいですか。", "注意",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (result == DialogResult.OK)
            {
                this.dataGridViewInitialize();

                this.mSaveInfoFlag = false;
            }
        }

        //---- 特殊ソート
        private void dataGridView1_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            object compName;
            bool flag = false;
            for (int i = 0; i < this.mItemName.Length; i++)
            {
                compName = this.mItemName[i];
                if (e.CellValue1.Equals(compName) || e.CellValue2.Equals(compName))
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                //---- 項目名の行は項目の順に、直径の行より前に並べる
                int item1 = Array.IndexOf(this.mItemName, e.CellValue1);
                int item2 = Array.IndexOf(this.mItemName, e.CellValue2);
                e.SortResult = (item1 < 0 ? this.mItemName.Length : item1).CompareTo(item2 < 0 ? this.mItemName.Length : item2);
            }
            else
            {
                e.SortResult = double.Parse(e.CellValue1.ToString()).CompareTo(double.Parse(e.CellValue2.ToString()));
            }

            e.Handled = true;
        }

        //---- 値が変わったときのみ保存フラグをオンにするために編集前の値を記憶しておく
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.mCellValueBuffer = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        //---- 値が変わったときのみ保存フラグをオンにする
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object value = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            if (value == null) return;

            if (!value.Equals(this.mCellValueBuffer))
            {
                this.mSaveInfoFlag = true;

                //---- 数値入力チェック
                if (e.RowIndex != 0 && !this.checkDigit(value.ToString()))
                {
                    MessageBox.Show(value.ToString() + " は数値として認識できません。" + Environment.NewLine
                        + "修正してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        //=====
        private void setTitle(string groupName)
        {
            //---- "グループ名：材料"みたいに表示する
            string tit = "";
            if (groupName != "")
            {
                tit = "　　グループ名：" + groupName;
            }
            this.Text = "材料データ作成" + tit;
        }

        //=====
        #region データグリッドビュー処理
        private void dataGridViewInitialize()
        {
            //---- データグリッド初期化
            this.dataGridView1.Columns.Clear();
            this.dataGridView1.Rows.Clear();

            //---- 材料名列追加
            this.dataGridViewAddColumn("");
            this.dataGridView1.Columns[0].Frozen = true;
            this.dataGridView1.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;

            //---- 材料項目行追加
            for (int i = 0; i < this.mItemName.Length; i++)
            {
                this.dataGridViewAddRow(this.mItemName[i]); //---- 呼び先でエラー対応は行っている。
                this.dataGridView1.Rows[i].Cells[0].ReadOnly = true;
            }
            //---- 材料項目行を固定する。
            this.dataGridView1.Rows[0].Frozen = true;
            this.dataGridView1.Rows[0].DefaultCellStyle.BackColor = SystemColors.Control;

            //---- テキストボックス初期化
            this.textBoxMateName.Text = "";
            this.textBoxMateDiameter.Text = "";
            this.textBoxDefIndex.Text = "";

            //---- タイトル初期化
            this.setTitle("");
        }

        private void dataGridViewAddColumn(string name)
        {
            //---- name体裁チェック
            int cols = this.dataGridView1.ColumnCount;
            //---- 材料名[0]列を除く空の場合と、スペースの場合は不許可とする。
            if (cols != 0 && name == "" || name == " " || name == "　")
            {
                MessageBox.Show("名前が不適切です。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //---- dataGridViewへ追加
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = "col_" + cols;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridView1.Columns.Add(col);

            //---- セルに記入
            if (cols != 0)
            {
                this.dataGridView1.Rows[0].Cells[cols].Value = name;
            }
        }

        private void dataGridViewAddRow(string text0)
        {
            //---- text0体裁チェック
            //---- 空とスペースの場合は不許可とする。
            if (text0 == "" || text0 == " " || text0 == "　")
            {
                MessageBox.Show("値が不適切です。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // item名行を除いた材料直径は数値である必要があるので確認する。
            int rows = this.dataGridView1.Rows.Count;
            if (rows >= this.mItemName.Length && !this.checkDigit(text0))
            {
                MessageBox.Show("数値として認識できません。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //---- dataGridViewへ追加
            this.dataGridView1.Rows.Add();

            //---- 第０列にライン名を入れる
            this.dataGridView1.Rows[rows].Cells[0].Value = text0;
        }

        private bool checkDigit(string s)
        {
            bool ret = true;

            try
            {
                double.Parse(s);
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        private bool checkNameAndDiameter()
        {
            bool ret = true;

            //---- 材料名と材料直径が入っているかをチェック
            int cols = this.dataGridView1.ColumnCount;
            int rows = this.dataGridView1.Rows.Count;
            object obj;

            for (int i = 1; i < cols; i++)
            {
                obj = this.dataGridView1.Rows[0].Cells[i].Value;
                if (obj == null || obj.Equals("") || obj.Equals(" ") || obj.Equals("　"))
                {
                    ret = false;
                }
            }

            for (int i = this.mItemName.Length; i < rows; i++)
            {
                obj = this.dataGridView1.Rows[i].Cells[0].Value;
                if (obj == null || obj.Equals("") || obj.Equals(" ") || obj.Equals("　")
                    || !this.checkDigit(obj.ToString()))
                {
                    ret = false;
                }
            }

            return ret;
        }
        #endregion データグリッドビュー処理

        #region テキストファイル操作
        private bool judgeMaterialDataFile(string filePath, int oldnew)
        {
            bool ret = false;

            string mymat = "#name";

            foreach (string str in File.ReadLines(filePath))
            {
                if (oldnew == 1)
                {
                    //---- トップ要素名と属性があれば材料データファイルとみなす
                    if (str.Contains(this.mMDXF.mTopElementName) && str.Contains(this.mMDXF.mTopAttributeName)
                        && str.Contains(this.mMDXF.mTopAttributeValue))
                    {
                        ret = true;
                        break;
                    }
                }
                else if (oldnew == 0)
                {
                    //---- mymatのタグがあれば旧材料データファイルとみなす
                    if (str.Contains(mymat))
                    {
                        ret = true;
                        break;
                    }
                }
            }

            if (!ret)
            {
                MessageBox.Show("不適合ファイルのため、読み込みできません。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return ret;
        }

        private void readOldMaterialDataFile(string filePath)
        {
            //---- tbl
            //--- 異常系あり
            string sTmp = filePath;
            int pos = sTmp.LastIndexOfAny(new[] { '\\', '/' });
            sTmp = sTmp.Substring(pos + 1);
            sTmp = sTmp.Substring(0, sTmp.Length - this.mMaterialExtension.Length);
            //---- 利用する行を特徴付ける文字列
            string mydef = "#def";
            string myname = "#name";
            string mymat = "#G";
            string mymat1 = "#E";
            string mymat2 = "#ARS";
            string mymat3 = "#ABS";
            string mymat4 = "#m";
            string mydia = "#dia";
            string myend = "#end";
            //---- タグ未検出フラグ
            bool[] tagFlag = { true, true, true, true, true, true, true, true, true, };
            string buf = "";
            string tStr = "";
            int i, j, k, l, m, n, o;
            //---- ファイルを調べて配列を定義できるだけの情報を取得する。
            int matCount = 0, diaCount = 0;
            int lineCount = 0;
            foreach (string str in File.ReadLines(filePath))
            {
                //---- 材料名数
                if (str.Contains(myname))
                {
                    buf = str.Replace(myname, " ");
                    buf = buf.Trim();
                    l = 0;
                    while (true)
                    {
                        l = buf.IndexOf(" ");
                        matCount++;
                        if (l <= 0)
                        {
                            break;
                        }
                        buf = buf.Substring(l);
                        buf = buf.Trim();
                    }
                    tagFlag[1] = false;
                }

                //---- 材料直径数
                if (str.Contains(mydia))
                {
                    diaCount = lineCount;
                    tagFlag[7] = false;
                }

                //---- 終了行
                if (str.Contains(myend))
                {
                    diaCount = lineCount - diaCount - 1;
                    tagFlag[8] = false;
                }
                lineCount++;
            }
            if (tagFlag[1] || tagFlag[7] || tagFlag[8])
            {
                throw ( new Exception("指定の材料データファイルは不適合です。") );
            }

            //---- mドメイン初期化
            this.mMDXF.mGroup = sTmp;
            this.mMDXF.mDef = "0";
            this.mMDXF.mName = new string[matCount];
            this.mMDXF.mG = new string[matCount];
            this.mMDXF.mE = new string[matCount];
            this.mMDXF.mATSC = new string[matCount];
            this.mMDXF.mABSC = new string[matCount];
            this.mMDXF.mM = new string[matCount];
            this.mMDXF.mDia = new string[diaCount];
            this.mMDXF.mTS = new string[diaCount, matCount];

            //---- 材料データをメモリ上に格納する。
            bool setFlag = false;
            int cnt = 0;
            foreach (string str in File.ReadLines(filePath))
            {
                l = 0;

                //---- デフォルト材料番号
                if (str.Contains(mydef))
                {
                    buf = str.Replace(mydef, " ");
                    buf = buf.Trim();
                    this.mMDXF.mDef = buf;
                    tagFlag[0] = false;
                }

                //---- 材料名
                if (str.Contains(myname))
                {
                    buf = str.Replace(myname, " ");
                    buf = buf.Trim();
                    for (i = 0; i < matCount - 1; i++)
                    {
                        l = buf.IndexOf(" ");
                        tStr = buf.Substring(0, l);
                        this.mMDXF.mName[i] = tStr;
                        buf = buf.Substring(l);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mName[matCount - 1] = buf;
                }
                //---- 係数行列の列名と材料名数が一致していることを前提とする。

                //---- 横弾性係数行列横ライン
                if (str.Contains(mymat))
                {
                    buf = str.Replace(mymat, " ");
                    buf = buf.Trim();
                    for (j = 0; j < matCount - 1; j++)
                    {
                        l = buf.IndexOf(" ");
                        tStr = buf.Substring(0, l);
                        this.mMDXF.mG[j] = tStr;
                        buf = buf.Substring(l);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mG[matCount - 1] = buf;
                    tagFlag[2] = false;
                }

                //---- 縦弾性係数行列横ライン
                if (str.Contains(mymat1))
                {
                    buf = str.Replace(mymat1, " ");
                    buf = buf.Trim();
                    for (k = 0; k < matCount - 1; k++)
                    {
                        l = buf.IndexOf(" ");
                        tStr = buf.Substring(0, l);
                        this.mMDXF.mE[k] = tStr;
                        buf = buf.Substring(l);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mE[matCount - 1] = buf;
                    tagFlag[3] = false;
                }

                //---- せん断耐力率行列横ライン
                if (str.Contains(mymat2))
                {
                    buf = str.Replace(mymat2, " ");
                    buf = buf.Trim();
                    for (l = 0; l < matCount - 1; l++)
                    {
                        m = buf.IndexOf(" ");
                        tStr = buf.Substring(0, m);
                        this.mMDXF.mATSC[l] = tStr;
                        buf = buf.Substring(m);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mATSC[matCount - 1] = buf;
                    tagFlag[4] = false;
                }

                //---- 曲げ耐力率行列横ライン
                if (str.Contains(mymat3))
                {
                    buf = str.Replace(mymat3, " ");
                    buf = buf.Trim();
                    for (m = 0; m < matCount - 1; m++)
                    {
                        n = buf.IndexOf(" ");
                        tStr = buf.Substring(0, n);
                        this.mMDXF.mABSC[m] = tStr;
                        buf = buf.Substring(n);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mABSC[matCount - 1] = buf;
                    tagFlag[5] = false;
                }

                //---- 密度行列横ライン
                if (str.Contains(mymat4))
                {
                    buf = str.Replace(mymat4, " ");
                    buf = buf.Trim();
                    for (n = 0; n < matCount - 1; n++)
                    {
                        o = buf.IndexOf(" ");
                        tStr = buf.Substring(0, o);
                        this.mMDXF.mM[n] = tStr;
                        buf = buf.Substring(o);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mM[matCount - 1] = buf;
                    tagFlag[6] = false;
                }

                //----
                if (str.Contains(myend))
                {
                    break;
                }

                if (setFlag)
                {
                    //---- 直径と引張強さ
                    buf = str.Trim();
                    l = buf.IndexOf(" ");
                    tStr = buf.Substring(0, l);
                    this.mMDXF.mDia[cnt] = tStr;
                    buf = buf.Substring(l);
                    buf = buf.Trim();
                    for (o = 0; o < matCount - 1; o++)
                    {
                        l = buf.IndexOf(" ");
                        tStr = buf.Substring(0, l);
                        this.mMDXF.mTS[cnt, o] = tStr;
                        buf = buf.Substring(l);
                        buf = buf.Trim();
                    }
                    this.mMDXF.mTS[cnt, matCount - 1] = buf;
                    cnt++;
                }

                if (str.Contains(mydia))
                {
                    setFlag = true;
                }

            }
            //---- 残りのタグをチェックする。
            if (tagFlag[0] || tagFlag[2] || tagFlag[3] || tagFlag[4] || tagFlag[5] || tagFlag[6])
            {
                throw ( new Exception("指定の材料データファイルは不適合です。") );
            }

            //---- メモリ上にあるテーブル情報とデータグリッドビューを同期する
            this.setDataGridViewFromFileData(matCount, diaCount);
        }

        private void readMaterialDataFile(string filePath)
        {
            //---- 材料の係数等が入っているファイルデータを読み込む。
            try
            {
                this.mMDXF.readMaterialDataFile(filePath, 2);
            }
            catch (Exception)
            {
                throw;
            }

            //---- メモリ上にあるテーブル情報とデータグリッドビューを同期する
            this.setDataGridViewFromFileData(this.mMDXF.mMateCount, this.mMDXF.mDiaCount);
        }

        private void setDataGridViewFromFileData(int mateCount, int diaCount)
        {
            this.dataGridViewInitialize();

            //---- 材料名列追加
            for (int i = 0; i < mateCount; i++)
            {
                this.dataGridViewAddColumn(this.mMDXF.mName[i]); // テキストボックスへの入力で行うエラー対応
            }

            //---- 材料直径行追加
            for (int i = 0; i < diaCount; i++)
            {
                this.dataGridViewAddRow(this.mMDXF.mDia[i]); // テキストボックスへの入力で行うエラー対応
            }

            //---- 材料情報をデータグリッドにコピー
            for (int i = 1; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Rows[1].Cells[i].Value = this.mMDXF.mG[i - 1];
                this.dataGridView1.Rows[2].Cells[i].Value = this.mMDXF.mE[i - 1];
                this.dataGridView1.Rows[3].Cells[i].Value = this.mMDXF.mATSC[i - 1];
                this.dataGridView1.Rows[4].Cells[i].Value = this.mMDXF.mABSC[i - 1];
                this.dataGridView1.Rows[5].Cells[i].Value = this.mMDXF.mM[i - 1];
                for (int j = this.mItemName.Length; j < this.dataGridView1.Rows.Count; j++)
                {
                    this.dataGridView1.Rows[j].Cells[i].Value = this.mMDXF.mTS[j - this.mItemName.Length, i - 1];
                }
            }

            //---- タイトル表示を最新化する
            this.setTitle(this.mMDXF.mGroup);

            //---- TextBox
            this.textBoxDefIndex.Text = this.mMDXF.mDef;
        }

        private void writeMaterialDataFile(string filePath)
        {
            //----
            string sTmp = filePath;
            int pos = sTmp.LastIndexOfAny(new[] { '\\', '/' });
            sTmp = sTmp.Substring(pos + 1);
            //---- 拡張子を除く
            sTmp = sTmp.Substring(0, sTmp.Length - this.mMaterialExtension.Length);

            //---- 内容の追加テーブルは概ね固定と思ってロジック組む
            //---- 変更するときは（下記のMMDXF内のステータス及び連想するロジック部）を直す！
            int cols = this.dataGridView1.Columns.Count - 1;
            int rows = this.dataGridView1.Rows.Count - this.mItemName.Length;

            //---- たまに見かけるnullがセットされている。
            for (int r = 0; r < this.dataGridView1.Rows.Count; r++)
            {
                for (int c = 0; c < this.dataGridView1.Columns.Count; c++)
                {
                    if (this.dataGridView1.Rows[r].Cells[c].Value == null)
                    {
                        this.dataGridView1.Rows[r].Cells[c].Value = "";
                    }
                }
                
            }

            this.mMDXF.mGroup = sTmp;
            this.mMDXF.mDef = this.textBoxDefIndex.Text;
            this.mMDXF.mName = new string[cols];
            this.mMDXF.mG = new string[cols];
            this.mMDXF.mE = new string[cols];
            this.mMDXF.mATSC = new string[cols];
            this.mMDXF.mABSC = new string[cols];
            this.mMDXF.mM = new string[cols];
            this.mMDXF.mDia = new string[rows];
            this.mMDXF.mTS = new string[rows, cols];
            for (int c = 1; c < this.dataGridView1.Columns.Count; c++)
            {
                this.mMDXF.mName[c - 1] = this.dataGridView1.Rows[0].Cells[c].Value.ToString();
                this.mMDXF.mG[c - 1] = this.dataGridView1.Rows[1].Cells[c].Value.ToString();
                this.mMDXF.mE[c - 1] = this.dataGridView1.Rows[2].Cells[c].Value.ToString();
                this.mMDXF.mATSC[c - 1] = this.dataGridView1.Rows[3].Cells[c].Value.ToString();
                this.mMDXF.mABSC[c - 1] = this.dataGridView1.Rows[4].Cells[c].Value.ToString();
                this.mMDXF.mM[c - 1] = this.dataGridView1.Rows[5].Cells[c].Value.ToString();
            }
            for (int r = this.mItemName.Length; r < this.dataGridView1.Rows.Count; r++)
            {
                this.mMDXF.mDia[r - this.mItemName.Length] = this.dataGridView1.Rows[r].Cells[0].Value.ToString();
                for (int c = 1; c < this.dataGridView1.Columns.Count; c++)
                {
                    this.mMDXF.mTS[r - this.mItemName.Length, c - 1] = this.dataGridView1.Rows[r].Cells[c].Value.ToString();
                }
            }

            //---- この直径列を1行の文字列につなげる
            string allDia = this.mMDXF.mDia[0];
            for (int r = 1; r < rows; r++)
            {
                allDia += this.mMDXF.mSeparateStr + this.mMDXF.mDia[r];
            }

            //----
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.Indent = true;

            //---- XmlWriter生成
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(filePath, settings);

            try
            {
                //---- comment
                writer.WriteComment(System.Environment.NewLine
                    + "  This file was written by SpringCalculate2 version "
                    + System.Windows.Forms.Application.ProductVersion + System.Environment.NewLine
                    + "  Do not edit." + System.Environment.NewLine);

                //---- start
                writer.WriteStartElement(this.mMDXF.mTopElementName);
                writer.WriteAttributeString(this.mMDXF.mTopAttributeName, this.mMDXF.mTopAttributeValue);

                //---- 書き込み部分
                writer.WriteStartElement(this.mMDXF.mGroupElementName);
                writer.WriteString(this.mMDXF.mGroup);
                writer.WriteEndElement();

                writer.WriteStartElement(this.mMDXF.mDefElementName);
                writer.WriteString(this.mMDXF.mDef);
                writer.WriteEndElement();

                //---- 直径
                writer.WriteStartElement(this.mMDXF.mDiaElementName);
                writer.WriteString(allDia);
                writer.WriteEndElement();

                //---- 横弾性係数など
                for (int i = 0; i < cols; i++)
                {
                    //---- 材料情報
                    writer.WriteStartElement(this.mMDXF.mMatElementName);
                    //---- 材料属性
                    writer.WriteAttributeString(this.mMDXF.mMatAttributeName, i.ToString());

                    //---- タググループ
                    //---- 材料名
                    writer.WriteStartElement(this.mMDXF.mNameElementName);
                    writer.WriteString(this.mMDXF.mName[i]);
                    writer.WriteEndElement();
                    //---- 横弾性係数
                    writer.WriteStartElement(this.mMDXF.mGElementName);
                    writer.WriteString(this.mMDXF.mG[i]);
                    writer.WriteEndElement();
                    //---- 縦弾性係数
                    writer.WriteStartElement(this.mMDXF.mEElementName);
                    writer.WriteString(this.mMDXF.mE[i]);
                    writer.WriteEndElement();
                    //---- せん断耐力率
                    writer.WriteStartElement(this.mMDXF.mATSCElementName);
                    writer.WriteString(this.mMDXF.mATSC[i]);
                    writer.WriteEndElement();
                    //---- 曲げ耐力率
                    writer.WriteStartElement(this.mMDXF.mABSCElementName);
                    writer.WriteString(this.mMDXF.mABSC[i]);
                    writer.WriteEndElement();
                    //---- 密度
                    writer.WriteStartElement(this.mMDXF.mMElementName);
                    writer.WriteString(this.mMDXF.mM[i]);
                    writer.WriteEndElement();
                    //---- 引張強さ
                    writer.WriteStartElement(this.mMDXF.mTSElementName);
                    string allTS = this.mMDXF.mTS[0, i];
                    for (int j = 1; j < rows; j++)
                    {
                        allTS += this.mMDXF.mSeparateStr + this.mMDXF.mTS[j, i];
                    }
                    writer.WriteString(allTS);
                    writer.WriteEndElement();

                    //---- end material tag
                    writer.WriteEndElement();
                }

                //---- end group tag
                writer.WriteEndElement();

                //---- flush XML
                writer.Flush();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                //---- try終わったらXmlWriterClose
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
        #endregion テキストファイル操作

        //=====
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonFileOpen = new System.Windows.Forms.Button();
            this.buttonFileSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonMateDiaSort = new System.Windows.Forms.Button();
            this.buttonMateDiaDele = new System.Windows.Forms.Button();
            this.textBoxMateDiameter = new System.Windows.Forms.TextBox();
            this.buttonMateDiaAdd = new System.Windows.Forms.Button();
            this.buttonRowMoveD = new System.Windows.Forms.Button();
            this.buttonRowMoveU = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxDefIndex = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonMateNameDele = new System.Windows.Forms.Button();
            this.textBoxMateName = new System.Windows.Forms.TextBox();
            this.buttonMateNameAdd = new System.Windows.Forms.Button();
            this.buttonColMoveL = new System.Windows.Forms.Button();
            this.buttonColMoveR = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonFileOpen
            // 
            this.buttonFileOpen.Location = new System.Drawing.Point(15, 5);
            this.buttonFileOpen.Name = "buttonFileOpen";
            this.buttonFileOpen.Size = new System.Drawing.Size(60, 23);
            this.buttonFileOpen.TabIndex = 3;
            this.buttonFileOpen.Text = "開 く";
            this.buttonFileOpen.UseVisualStyleBackColor = true;
            this.buttonFileOpen.Click += new System.EventHandler(this.buttonFileOpen_Click);
            // 
            // buttonFileSave
            // 
            this.buttonFileSave.Location = new System.Drawing.Point(85, 5);
            this.buttonFileSave.Name = "buttonFileSave";
            this.buttonFileSave.Size = new System.Drawing.Size(60, 23);
            this.buttonFileSave.TabIndex = 4;
            this.buttonFileSave.Text = "保 存";
            this.buttonFileSave.UseVisualStyleBackColor = true;
            this.buttonFileSave.Click += new System.EventHandler(this.buttonFileSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(590, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonReset);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.buttonFileOpen);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.buttonFileSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 125);
            this.panel1.TabIndex = 0;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(520, 89);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(60, 23);
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Text = "リセット";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.buttonMateDiaSort);
            this.groupBox2.Controls.Add(this.buttonMateDiaDele);
            this.groupBox2.Controls.Add(this.textBoxMateDiameter);
            this.groupBox2.Controls.Add(this.buttonMateDiaAdd);
            this.groupBox2.Controls.Add(this.buttonRowMoveD);
            this.groupBox2.Controls.Add(this.buttonRowMoveU);
            this.groupBox2.Location = new System.Drawing.Point(330, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "材料直径";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "mm";
            // 
            // buttonMateDiaSort
            // 
            this.buttonMateDiaSort.Location = new System.Drawing.Point(10, 50);
            this.buttonMateDiaSort.Name = "buttonMateDiaSort";
            this.buttonMateDiaSort.Size = new System.Drawing.Size(45, 23);
            this.buttonMateDiaSort.TabIndex = 5;
            this.buttonMateDiaSort.Text = "ソート";
            this.buttonMateDiaSort.UseVisualStyleBackColor = true;
            this.buttonMateDiaSort.Click += new System.EventHandler(this.buttonMateDiaSort_Click);
            // 
            // buttonMateDiaDele
            // 
            this.buttonMateDiaDele.Location = new System.Drawing.Point(60, 50);
            this.buttonMateDiaDele.Name = "buttonMateDiaDele";
            this.buttonMateDiaDele.Size = new System.Drawing.Size(45, 23);
            this.buttonMateDiaDele.TabIndex = 2;
            this.buttonMateDiaDele.Text = "削 除";
            this.buttonMateDiaDele.UseVisualStyleBackColor = true;
            this.buttonMateDiaDele.Click += new System.EventHandler(this.buttonMateDiaDele_Click);
            // 
            // textBoxMateDiameter
            // 
            this.textBoxMateDiameter.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMateDiameter.Location = new System.Drawing.Point(10, 20);
            this.textBoxMateDiameter.Name = "textBoxMateDiameter";
            this.textBoxMateDiameter.Size = new System.Drawing.Size(62, 22);
            this.textBoxMateDiameter.TabIndex = 0;
            // 
            // buttonMateDiaAdd
            // 
            this.buttonMateDiaAdd.Location = new System.Drawing.Point(110, 20);
            this.buttonMateDiaAdd.Name = "buttonMateDiaAdd";
            this.buttonMateDiaAdd.Size = new System.Drawing.Size(60, 23);
            this.buttonMateDiaAdd.TabIndex = 1;
            this.buttonMateDiaAdd.Text = "追 加";
            this.buttonMateDiaAdd.UseVisualStyleBackColor = true;
            this.buttonMateDiaAdd.Click += new System.EventHandler(this.buttonMateDiaAdd_Click);
            // 
            // buttonRowMoveD
            // 
            this.buttonRowMoveD.Location = new System.Drawing.Point(140, 50);
            this.buttonRowMoveD.Name = "buttonRowMoveD";
            this.buttonRowMoveD.Size = new System.Drawing.Size(30, 23);
            this.buttonRowMoveD.TabIndex = 4;
            this.buttonRowMoveD.Text = "↓";
            this.buttonRowMoveD.UseVisualStyleBackColor = true;
            this.buttonRowMoveD.Click += new System.EventHandler(this.buttonRowMoveD_Click);
            // 
            // buttonRowMoveU
            // 
            this.buttonRowMoveU.Location = new System.Drawing.Point(110, 50);
            this.buttonRowMoveU.Name = "buttonRowMoveU";
            this.buttonRowMoveU.Size = new System.Drawing.Size(30, 23);
            this.buttonRowMoveU.TabIndex = 3;
            this.buttonRowMoveU.Text = "↑";
            this.buttonRowMoveU.UseVisualStyleBackColor = true;
            this.buttonRowMoveU.Click += new System.EventHandler(this.buttonRowMoveU_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxDefIndex);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonMateNameDele);
            this.groupBox1.Controls.Add(this.textBoxMateName);
            this.groupBox1.Controls.Add(this.buttonMateNameAdd);
            this.groupBox1.Controls.Add(this.buttonColMoveL);
            this.groupBox1.Controls.Add(this.buttonColMoveR);
            this.groupBox1.Location = new System.Drawing.Point(5, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "材料名";
            // 
            // textBoxDefIndex
            // 
            this.textBoxDefIndex.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxDefIndex.Location = new System.Drawing.Point(88, 50);
            this.textBoxDefIndex.Name = "textBoxDefIndex";
            this.textBoxDefIndex.Size = new System.Drawing.Size(60, 22);
            this.textBoxDefIndex.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "デフォルト名番";
            // 
            // buttonMateNameDele
            // 
            this.buttonMateNameDele.Location = new System.Drawing.Point(180, 50);
            this.buttonMateNameDele.Name = "buttonMateNameDele";
            this.buttonMateNameDele.Size = new System.Drawing.Size(60, 23);
            this.buttonMateNameDele.TabIndex = 2;
            this.buttonMateNameDele.Text = "削 除";
            this.buttonMateNameDele.UseVisualStyleBackColor = true;
            this.buttonMateNameDele.Click += new System.EventHandler(this.buttonMateNameDele_Click);
            // 
            // textBoxMateName
            // 
            this.textBoxMateName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMateName.Location = new System.Drawing.Point(10, 20);
            this.textBoxMateName.Name = "textBoxMateName";
            this.textBoxMateName.Size = new System.Drawing.Size(230, 22);
            this.textBoxMateName.TabIndex = 0;
            // 
            // buttonMateNameAdd
            // 
            this.buttonMateNameAdd.Location = new System.Drawing.Point(245, 20);
            this.buttonMateNameAdd.Name = "buttonMateNameAdd";
            this.buttonMateNameAdd.Size = new System.Drawing.Size(60, 23);
            this.buttonMateNameAdd.TabIndex = 1;
            this.buttonMateNameAdd.Text = "追 加";
            this.buttonMateNameAdd.UseVisualStyleBackColor = true;
            this.buttonMateNameAdd.Click += new System.EventHandler(this.buttonMateNameAdd_Click);
            // 
            // buttonColMoveL
            // 
            this.buttonColMoveL.Location = new System.Drawing.Point(245, 50);
            this.buttonColMoveL.Name = "buttonColMoveL";
            this.buttonColMoveL.Size = new System.Drawing.Size(30, 23);
            this.buttonColMoveL.TabIndex = 3;
            this.buttonColMoveL.Text = "←";
            this.buttonColMoveL.UseVisualStyleBackColor = true;
            this.buttonColMoveL.Click += new System.EventHandler(this.buttonColMoveL_Click);
            // 
            // buttonColMoveR
            // 
            this.buttonColMoveR.Location = new System.Drawing.Point(275, 50);
            this.buttonColMoveR.Name = "buttonColMoveR";
            this.buttonColMoveR.Size = new System.Drawing.Size(30, 23);
            this.buttonColMoveR.TabIndex = 4;
            this.buttonColMoveR.Text = "→";
            this.buttonColMoveR.UseVisualStyleBackColor = true;
            this.buttonColMoveR.Click += new System.EventHandler(this.buttonColMoveR_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(83, 82);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(10);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(396, 311);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView1_SortCompare);
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 125);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel2.Size = new System.Drawing.Size(684, 536);
            this.panel2.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // formMaterialData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(684, 661);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 390);
            this.Name = "formMaterialData";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMaterialData_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formMaterialData_FormClosed);
            this.Load += new System.EventHandler(this.formMaterialData_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
