/*
 * Keeps the material choices for the calculator in three static DataTables: group names, the
 * materials of one group, and the diameters with tensile strengths of one material.
 * readMaterialGroup lists the group files in the per-user data folder and seeds that folder from
 * the program folder when it does not exist yet. readMaterialName loads one group file through
 * MaterialDataXmlFile, fills the material table and caches the diameter list and the
 * tensile-strength grid. readMaterialDw fills the diameter table for one material from that cache,
 * so readMaterialName must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace SpringCalculate2
{
    /// <summary>
    /// Static holder for the material tables bound by the calculator screens. setFixedMember must
    /// run before any read method, since every path here is built from the folder name and
    /// extension it sets.
    /// </summary>
    static class MaterialGro
    {
        static string mMaterialFolderName;
        static string mMaterialExtension;
        /// <summary>
        /// This text fills the first diameter row when listMode is on; that row's strength is 0.
        /// </summary>
        static string mStrAuto;
        static string mMaterialFolderPath;

        internal static DataTable mDataTableMateGroup;
        internal static DataTable mDataTableMateName;
        internal static DataTable mDataTableMateDia;

        /// <summary>
        /// Cache of the last group read by readMaterialName; mTS is indexed [diameter, material].
        /// </summary>
        static string[] mDia;
        static string[,] mTS;

        /// <summary>
        /// The tables are created once, with their columns and primary keys; later reads only clear
        /// and refill their rows.
        /// </summary>
        static MaterialGro()
        {
            makeDataTableGroup();
            makeDataTableName();
            makeDataTableDia();
        }

        internal static void setFixedMember(string folderName, string extension, string strAuto)
        {
            mMaterialFolderName = folderName;
            mMaterialExtension = extension;
            mStrAuto = strAuto;
            // Group files live under the per-user application data folder.
            mMaterialFolderPath = Application.UserAppDataPath + "\\" + mMaterialFolderName;
        }

        internal static void readMaterialGroup()
        {
            string pattern = ("*" + mMaterialExtension);
            // On first run the folder is created and the files with the extension are copied into
            // it from the program's own folder; an existing folder is used as it is, with no
            // further copying.
            if (Directory.Exists(mMaterialFolderPath) == false)
            {
                string original = Application.StartupPath + "\\" + mMaterialFolderName;
                DirectoryInfo diOriginal = new DirectoryInfo(original);
                FileInfo[] origFiles = diOriginal.GetFiles(pattern, SearchOption.TopDirectoryOnly);

                Directory.CreateDirectory(mMaterialFolderPath);
                foreach (var origFile in origFiles)
                {
                    origFile.CopyTo(mMaterialFolderPath + "\\" + origFile.Name);
                }
            }

            DirectoryInfo di = new DirectoryInfo(mMaterialFolderPath);
            FileInfo[] files = di.GetFiles(pattern, SearchOption.TopDirectoryOnly);
            // At least one group file is required.
            if (files.Count() == 0)
            {
                throw new Exception("材料データファイルが有りません。" + Environment.NewLine + "少なくとも１つのファイルが必要です。");
            }

            mDataTableMateGroup.Rows.Clear();
            string fileName = "";
            foreach (var file in files)
            {
                // Strips the extension, so "steel.xml" with extension ".xml" becomes "steel", the
                // group name later passed to readMaterialName.
                fileName = file.Name.Substring(0, file.Name.Length - mMaterialExtension.Length);
                mDataTableMateGroup.Rows.Add(fileName);
            }
        }

        /// <summary>
        /// 活入されるグループ名のファイルから材料名表データに入り、どの材料をデフォルトとするかを
        /// 返す
        /// </summary>
        /// <param name="groupName">材料データファイルのグループ名</param>
        /// <returns>デフォルトに該当するインデックス</returns>
        internal static int readMaterialName(string groupName)
        {
            string path = mMaterialFolderPath + "\\" + groupName + mMaterialExtension;
            if (File.Exists(path) == false)
            {
                throw new Exception("指定の材料データファイルは失われています。");
            }

            MaterialDataXmlFile matDataXmlFile = new MaterialDataXmlFile();
            try
            {
                // parent 1 makes the reader throw on a group-name mismatch or a missing item, and
                // the bare rethrow passes that exception on with its stack unchanged.
                matDataXmlFile.readMaterialDataFile(path, 1);
            }
            catch (Exception)
            {
                throw;
            }

            // Copies the values into fresh arrays so readMaterialDw can work after the reader
            // object is gone.
            mDia = new string[matDataXmlFile.mDiaCount];
            mTS = new string[matDataXmlFile.mDiaCount, matDataXmlFile.mMateCount];
            for (int colm = 0; colm < matDataXmlFile.mDiaCount; colm++)
            {
                mDia[colm] = matDataXmlFile.mDia[colm];
                for (int row = 0; row < matDataXmlFile.mMateCount; row++)
                {
                    mTS[colm, row] = matDataXmlFile.mTS[colm, row];
                }
            }

            mDataTableMateName.Rows.Clear();
            for (int i = 0; i < matDataXmlFile.mMateCount; i++)
            {
                DataRow drMaterial = mDataTableMateName.NewRow();
                drMaterial["materialName"] = matDataXmlFile.mName[i];
                // The numeric texts are parsed with the current culture and a bad value throws;
                // materialName is the primary key, so two materials with the same name make
                // Rows.Add throw.
                drMaterial["G"] = double.Parse(matDataXmlFile.mG[i]);
                drMaterial["E"] = double.Parse(matDataXmlFile.mE[i]);
                drMaterial["ATSC"] = double.Parse(matDataXmlFile.mATSC[i]);
                drMaterial["ABSC"] = double.Parse(matDataXmlFile.mABSC[i]);
                drMaterial["m"] = double.Parse(matDataXmlFile.mM[i]);
                mDataTableMateName.Rows.Add(drMaterial);
            }

            // The default index is returned for the caller to use and is not checked against the
            // material count.
            return int.Parse(matDataXmlFile.mDef);
        }
        
        /// <summary>
        /// Rebuilds the diameter table for one material from the cache set by readMaterialName; a
        /// negative index leaves the table unchanged.
        /// </summary>
        internal static void readMaterialDw(int mateIndex, bool listMode)
        {
            if (mateIndex < 0)
            {
                return;
            }

            int n = mDia.Length;
            string[] dia = new string[n + 1];
            double[] tensileStrength = new double[n + 1];

            // Row 0 is the automatic-selection entry with strength 0, and real diameters follow
            // from j = 1; the arrays are one longer than the diameter list to hold it.
            dia[0] = mStrAuto;
            tensileStrength[0] = 0.0;
            int j = 1;
            for (int i = 0; i < n; i++)
            {
                string dia1 = mDia[i];
                string tensileStrength1 = mTS[i, mateIndex];
                // A strength of "1" marks a diameter that is left out for this material. With
                // diameters 0.5, 0.6 and 0.7 and strengths 2000, 1 and 1900, the rows become auto,
                // 0.5 and 0.7, and j ends at 3.
                if (tensileStrength1 != "1")
                {
                    dia[j] = dia1;
                    tensileStrength[j] = double.Parse(tensileStrength1);
                    j++;
                }
            }

            mDataTableMateDia.Rows.Clear();
            for (int i = 0; i < j; i++)
            {
                //listModeでない時は、autoの自動選択行を除く
                if (listMode == false && i == 0)
                {
                    continue;
                }
                // dia is the primary key, so a repeated diameter string makes Rows.Add throw.
                DataRow drMaterialDw = mDataTableMateDia.NewRow();
                drMaterialDw["dia"] = dia[i];
                drMaterialDw["tensileStrength"] = tensileStrength[i];
                mDataTableMateDia.Rows.Add(drMaterialDw);
            }
        }

        static void makeDataTableGroup()
        {
            mDataTableMateGroup = new DataTable("dataTableMateGroup");

            DataColumn dtColumn;
            dtColumn = new DataColumn("groupName", typeof(string));
            dtColumn.Caption = "グループ名";
            mDataTableMateGroup.Columns.Add(dtColumn);

            DataColumn[] pks = new DataColumn[1];
            pks[0] = dtColumn;
            mDataTableMateGroup.PrimaryKey = pks;
        }

        static void makeDataTableName()
        {
            mDataTableMateName = new DataTable("dataTableMateName");

            DataColumn dtColumn;
            dtColumn = new DataColumn("materialName", typeof(string));
            dtColumn.Caption = "材料名";
            mDataTableMateName.Columns.Add(dtColumn);

            dtColumn = new DataColumn("G", typeof(double));
            dtColumn.Caption = "横弾性係数";
            mDataTableMateName.Columns.Add(dtColumn);

            dtColumn = new DataColumn("E", typeof(double));
            dtColumn.Caption = "縦弾性係数";
            mDataTableMateName.Columns.Add(dtColumn);

            dtColumn = new DataColumn("ATSC", typeof(double));
            dtColumn.Caption = "せん断耐力率";
            mDataTableMateName.Columns.Add(dtColumn);

            dtColumn = new DataColumn("ABSC", typeof(double));
            dtColumn.Caption = "曲げ耐力率";
            mDataTableMateName.Columns.Add(dtColumn);

            dtColumn = new DataColumn("m", typeof(double));
            dtColumn.Caption = "密度";
            mDataTableMateName.Columns.Add(dtColumn);

            DataColumn[] pks = new DataColumn[1];
            pks[0] = mDataTableMateName.Columns[0];
            mDataTableMateName.PrimaryKey = pks;
        }

        static void makeDataTableDia()
        {
            mDataTableMateDia = new DataTable("dataTableMateDia");

            DataColumn dtColumn;
            dtColumn = new DataColumn("dia", typeof(string));
            dtColumn.Caption = "直径";
            mDataTableMateDia.Columns.Add(dtColumn);

            dtColumn = new DataColumn("tensileStrength", typeof(double));
            dtColumn.Caption = "引張強さ";
            mDataTableMateDia.Columns.Add(dtColumn);

            DataColumn[] pks = new DataColumn[1];
            pks[0] = mDataTableMateDia.Columns[0];
            mDataTableMateDia.PrimaryKey = pks;
        }
    }
}
