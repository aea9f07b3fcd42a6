/*
 * Reads one material data XML file into parallel string arrays in two forward passes. The first
 * pass counts the diameter pieces and the material elements so that the arrays can be sized. The
 * second pass reopens the file and fills the group name, default index, diameter list and
 * per-material values, and stores tensile strengths as a diameter-by-material grid. Each required
 * item clears a flag when it is seen. The parent argument decides whether a group-name mismatch or
 * a missing item throws, shows a warning, or is not reported.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace SpringCalculate2
{
    /// <summary>
    /// Callers read the fields after readMaterialDataFile returns; the arrays are reallocated on
    /// every call, and mTS is indexed [diameter, material].
    /// </summary>
    class MaterialDataXmlFile
    {
        internal string mGroup;
        internal string mDef;
        /// <summary>
        /// The slot for each material comes from the index attribute of its material element, not
        /// from the order of elements in the document.
        /// </summary>
        internal string[] mName;
        internal string[] mG;
        internal string[] mE;
        internal string[] mATSC;
        internal string[] mABSC;
        internal string[] mM;
        internal string[] mDia;
        internal string[,] mTS;
        /// <summary>
        /// The first pass sets both counts: mDiaCount is the number of separator-delimited pieces
        /// in the diameter text and mMateCount is the number of material elements.
        /// </summary>
        internal int mMateCount;
        internal int mDiaCount;


        //玄関
        internal string mTopElementName = "SpringCalculate2";
        internal string mTopAttributeName = "type";
        internal string mTopAttributeValue = "material_data";
        internal string mGroupElementName = "group_name";
        internal string mDefElementName = "default_index";
        internal string mDiaElementName = "diameter";
        internal string mMatElementName = "material";
        internal string mMatAttributeName = "index";
        internal string mNameElementName = "name";
        internal string mGElementName = "G";
        internal string mEElementName = "E";
        internal string mATSCElementName = "ATSC";
        internal string mABSCElementName = "ABSC";
        internal string mMElementName = "m";
        internal string mTSElementName = "tensile_strength";

        /// <summary>
        /// Only the first character of this string is used when the first pass counts diameter
        /// pieces, while the splits in the second pass search for the whole string.
        /// </summary>
        internal string mSeparateStr = "|";
        

        /// <summary>
        /// parent selects the reaction to bad data: 1 throws on a group-name mismatch or a missing
        /// item, 2 shows a warning for a mismatch only, and any other value reports neither.
        /// </summary>
        internal void readMaterialDataFile(string filePath, int parent)
        {
            //filePathからファイル名を取り出す(チェック用)
            string fileName = filePath;
            int startIndex = fileName.LastIndexOfAny(new[] { '\\', '/' });
            fileName = fileName.Substring(startIndex + 1);
            startIndex = fileName.LastIndexOf(".");
            // Takes the name between the last path separator and the last dot, so
            // "C:\\d\\steel.xml" becomes "steel". This is compared with the group_name element.
            fileName = fileName.Substring(0, startIndex);

            //一般設定
            XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.IgnoreProcessingInstructions = true;   // <?xml ... ?> を無視する。
            settings.IgnoreComments = true;                 // コメントを無視する。
            settings.IgnoreWhitespace = true;               // 意味の無い空白を無視する。

            //カウント
            mMateCount = 0;
            mDiaCount = 0;
            string line;
            int index;
            // The first pass only counts, so the arrays below can be sized before any value is
            // stored.
            XmlReader reader = XmlReader.Create(filePath, settings);
            try
            {
                line = "";
                // 読み込みながら順方向に進む
                while (reader.Read())
                {
                    index = 0;
                          
                    //<diameter>
                    if (reader.IsStartElement(mDiaElementName))
                    {
                        // Read moves from the start tag onto its text node, and
                        // ReadContentAsString then returns that text and moves past it; an empty
                        // diameter list rejects the file.
                        reader.Read();
                        line = reader.ReadContentAsString();
                        if (line == "")
                        {
                            throw new Exception("指定の材料データファイルは不適合です。");
                        }

                        char[] charArray = line.ToCharArray();
                        for (index = 0; index < charArray.Length; index++)
                        {
                            if (charArray[index].CompareTo(mSeparateStr.ToCharArray()[0]) == 0)
                            {
                                mDiaCount++;
                            }
                        }
                        // The number of pieces is the number of separators plus one, so
                        // "0.5|0.6|0.7" gives 3; if the file holds more than one diameter element,
                        // their counts add up.
                        mDiaCount++;
                    }


                    //<material….>
                    if (reader.IsStartElement(mMatElementName))
                    {
                        mMateCount++;
                    }
                }
            }
            finally
            {
                // The reader is closed even when the empty-diameter check throws, so the file is
                // not left open.
                if (reader != null) reader.Close();
            }
            // A file with no material element or no diameter piece is rejected before any array is
            // allocated.
            if (mMateCount == 0 || mDiaCount == 0)
            {
                throw new Exception("指定の材料データファイルは不適合です。");
            }

            mGroup = "";
            // These defaults remain if the group_name or default_index element is absent.
            mDef = "0";
            mName = new string[mMateCount];
            mG = new string[mMateCount];
            mE = new string[mMateCount];
            mATSC = new string[mMateCount];
            mABSC = new string[mMateCount];
            mM = new string[mMateCount];
            mDia = new string[mDiaCount];
            mTS = new string[mDiaCount, mMateCount];


            //text
            bool[] missingFound = { true, true, true, true, true, true, true, true, true, true, false };//１つでもあればexception

            // Second pass: XmlReader only moves forward, so the file is opened again. missingFound
            // entries 0 to 9 start true and are cleared when group_name, default_index, diameter,
            // name, G, E, ATSC, ABSC, m and tensile_strength are seen; entry 10 starts false and
            // is set when a tensile strength list is short or has an empty piece.
            reader = XmlReader.Create(filePath, settings);
            try
            {
                index = 0;
                string key = "";
                string tensileStrength = "";

                // 読み込みながら順方向に進む
                while (reader.Read())
                {
                    //<group_name>
                    if (reader.IsStartElement(mGroupElementName))
                    {
                        reader.Read();
                        mGroup = reader.ReadContentAsString();
                        // fileName comes from the path split at the top, so a group name that
                        // differs from the file's base name counts as a mismatch.
                        if (mGroup != fileName)
                        {
                            string mess = "ファイル名とグループ名データに齟齬があります。" + Environment.NewLine + "データ内容の信頼性を確認して修正もしくは破棄してください。";
                            if (parent == 1)
                            {
                                throw new Exception(mess);
                            }
                            else if (parent == 2)
                            {
                                MessageBox.Show(mess, "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // The flag is cleared even when the names differ, because the element
                        // itself was present.
                        missingFound[0] = false;
                    }

                    //<default_index>
                    else if (reader.IsStartElement(mDefElementName))
                    {
                        reader.Read();
                        mDef = reader.ReadContentAsString();
                        missingFound[1] = false;
                    }

                    //<diameter>
                    else if (reader.IsStartElement(mDiaElementName))
                    {
                        reader.Read();
                        line = reader.ReadContentAsString();
                        missingFound[2] = false;

                        int dv0 = 0;
                        int dv1;
                        // Splits the diameter text into exactly mDiaCount pieces: for "0.5|0.6"
                        // the first cut gives "0.5", then IndexOf returns -1 and the rest, "0.6",
                        // is taken up to the end.
                        for (index = 0; index < mDiaCount; index++)
                        {
                            dv1 = line.IndexOf(mSeparateStr, dv0);
                            if (dv1 < 0) dv1 = line.Length;
                            mDia[index] = line.Substring(dv0, dv1 - dv0);
                            dv0 = dv1 + 1;
                        }
                    }


                    //<material….>
                    else if (reader.IsStartElement(mMatElementName))
                    {
                        // The index attribute picks the array slot; a missing or non-numeric
                        // attribute makes int.Parse throw, and a value outside 0 to mMateCount-1
                        // fails on the first array store.
                        index = int.Parse(reader.GetAttribute(mMatAttributeName));

                        // 読み込みながら順方向に進む
                        while (reader.Read())
                        {
                            // Walks the children of this material and keeps the last start tag in
                            // key, so the next text node goes to the matching array; the loop ends
                            // at the closing material tag.
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                key = reader.LocalName;
                            }
                            else if (reader.NodeType == XmlNodeType.Text)
                            {
                                //<name>
                                if (key == mNameElementName)
                                {
                                    mName[index] = reader.Value;
                                    // The flags are shared by all materials, so an item counts as
                                    // present once any material supplies it.
                                    missingFound[3] = false;
                                }

                                //<G>
                                else if (key == mGElementName)
                                {
                                    mG[index] = reader.Value;
                                    missingFound[4] = false;
                                }

                                //<E>
                                else if (key == mEElementName)
                                {
                                    mE[index] = reader.Value;
                                    missingFound[5] = false;
                                }

                                //<ATSC>
                                else if (key == mATSCElementName)
                                {
                                    mATSC[index] = reader.Value;
                                    missingFound[6] = false;
                                }

                                //<ABSC>
                                else if (key == mABSCElementName)
                                {
                                    mABSC[index] = reader.Value;
                                    missingFound[7] = false;
                                }

                                //<m>
                                else if (key == mMElementName)
                                {
                                    mM[index] = reader.Value;
                                    missingFound[8] = false;
                                }

                                //<tensile_strength>
                                else if (key == mTSElementName)
                                {
                                    tensileStrength = reader.Value;
                                    missingFound[9] = false;

                                    int dv0 = 0;
                                    int dv1;
                                    // Splits the list into one value per diameter and stores it in
                                    // column index of mTS, ignoring pieces beyond mDiaCount. With
                                    // three diameters, "800|850|900" stores 800, 850 and 900,
                                    // while "800|850" leaves dv0 at 8, past length 7, on the third
                                    // round and sets flag 10.
                                    for (int j = 0; j < mDiaCount; j++)
                                    {
                                        // Fewer pieces than diameters is a missing item.
                                        if (dv0 > tensileStrength.Length)
                                        {
                                            missingFound[10] = true;
                                            break;
                                        }
                                        dv1 = tensileStrength.IndexOf(mSeparateStr, dv0);
                                        if (dv1 < 0)
                                        {
                                            dv1 = tensileStrength.Length;
                                        }
                                        else
                                        {
                                            // Two adjacent separators, as in "800||900", give an
                                            // empty piece and mark the item as missing.
                                            if (dv1 - dv0 == 0) missingFound[10] = true;
                                        }
                                        mTS[j, index] = tensileStrength.Substring(dv0, dv1 - dv0);
                                        dv0 = dv1 + 1;
                                    }
                                }
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                // Only the material end tag ends the inner loop; the end tags of
                                // its child elements are passed over.
                                if (reader.LocalName == mMatElementName)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            // Only parent 1 turns a missing item into an exception; other callers keep whatever
            // values were read.
            if (missingFound[0] || missingFound[1] || missingFound[2] || missingFound[3] || missingFound[4] || missingFound[5]
                 || missingFound[6] || missingFound[7] || missingFound[8] || missingFound[9] || missingFound[10])
            {
                string mess = "指定の材料データファイルは" + Environment.NewLine + "項目不足があり不適合です。";
                if (parent == 1)
                {
                     throw new Exception(mess);
                }
            }
        }
    }
}
