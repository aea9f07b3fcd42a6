/*
 * Holds the calculation inputs as static fields shared by the spring calculators, converting form
 * text to numbers and reading option limits from the application settings. Which fields are filled
 * depends on mListMode. List mode reads the coil-diameter range and step, the load tolerance and
 * the target loads; single mode reads fixed turns, free length and coil height. Fields a mode
 * skips in setCommonMember keep earlier values, except mNa and mLenF, which list mode sets to 0.
 * The torsion and compression set methods also pick mFlagLoad, and the check methods throw
 * messages for the form when combined values break an ordering or range rule.
 */
using System;

namespace SpringCalculate2
{
  /// <summary>
  /// Input values taken from the form text and the settings. The set* methods have to run in order:
  /// setFixedMember, then setCommonMember (which sets mListMode), then the method for the spring
  /// tab. Each later method depends on earlier values.
  /// </summary>
  static class InputText
  {
    /// <summary>
    /// Text meaning automatic: convertTextValue turns it into 0, and checkCommonMemberValue
    /// compares the raw load text with it to tell auto from a typed value.
    /// </summary>
    static string mStrAuto = "";    //自動位置にある文字
    /// <summary>
    /// Multiplied by mDcStep to cap the coil-diameter span in checkCommonMemberValue.
    /// </summary>
    static int mMaxCoilDiaRange = 0;//コイル直径の指定範囲を、ステップの何倍まで許容するか設定する

    /*input data member*/
    internal static int mListMaxCount = 0;      //リストの最大行数

    internal static bool mListMode = true;
    internal static int mMateDiaIndex = 0;  //材料直径選択コンボボックスのインデックス

    internal static string mDcName = "";    //巻径名称
    internal static string mDcHanded = "";  //巻方向

    internal static double mDcMin = 0;  //コイル直径下限 float
    internal static double mDcMax = 0;  //コイル直径上限 float
    internal static double mDcStep = 0; //コイル直径ステップ float

    /// <summary>
    /// Percent tolerance; 5 makes mLoadRateMin 0.95 and mLoadRateMax 1.05.
    /// </summary>
    static double mLoadRange = 0;     //撓みの計算における負荷範囲
    internal static double mLoadRateMin = 0; //規定荷重をターゲットとした荷重の下限
    internal static double mLoadRateMax = 0; //規定荷重をターゲットとした荷重の上限

    /// <summary>
    /// Set by each tab's set method so that checkCommonMemberValue can word its messages as moments
    /// M1 M2 or loads P1 P2.
    /// </summary>
    static string mTabName = "";//最後に開いたタブ名称

    internal static double mNa = 0;   //有効巻数
    internal static double mLenF = 0; //コイル高さ        (寸法付与図でＨｆと直接に書いてある部分)
    internal static double mLen1 = 0; //最大たわみの高さ  (寸法付与図でＨｌと直接に書いてある部分)
    internal static double mLen2 = 0; //作用荷重の高さ    (寸法付与図でＨ２と直接に書いてある部分)
    /// <summary>
    /// The raw load text is kept because auto and 0 both parse to 0.
    /// </summary>
    static string mLoad1Text = "";
    internal static double mLoad1 = 0;    //最大荷重    N
    static string mLoad2Text = "";
    internal static double mLoad2 = 0;    //作用荷重    N

    //最適化条件項目
    internal static int mOptNaMin = 0;        //有効巻数の最小値
    internal static int mOptNaMax = 0;        //有効巻数の最大値
    internal static double mOptCMin = 0;      //ばね指数の最小値
    internal static double mOptCMax = 0;      //ばね指数の最大値
    internal static double mOptTPerMax = 0;  //ねじれ応力比の上限値＠[高木の本 s67p]より
    internal static double mOptWPerMin = 0;   //ねじれ角下限
    internal static double mOptWPerMax = 0;   //ねじれ角上限
    internal static double mOptPitchMax = 0;  //積層しにくい条件值
    internal static string mOptCoilHs = "";   //密着コイル高さの計算式
    internal static bool mOptCheckHetari = true;  //へたり判定を採用するかのフラグ

    //フック寸法項目
    //フック位置
    internal static string mHooPosition = "";
    //1
    internal static string mHooName1 = "";
    internal static double mHooLen1 = 0;
    //2
    internal static string mHooName2 = "";
    internal static double mHooLen2 = 0;

    //
    internal static double mOptExteTPerMax = 0; //ねじれ応力比の上限値＠[高木の本 s67p]より
    internal static double mOptExtePfPer = 0;   //引張強さに対する割合（死荷重側)
    internal static string mOptExteGyakumaru = "";//曲がりの名称ＮＧ時の名称
    internal static string mOptExteMaru = "";     //曲がりの名称ＯＫ時の名称
    internal static string mOptExteHanmaru = "";  //反曲がりの名称ＯＫ時の名称

    internal static bool mOptExteCheckTCorr = true;//応力補正を採用するか
    internal static bool mOptExteCheckPitch = true;//ピッチ判定を採用するか

    //圧縮ばね items
    /*着座弦数*/
    internal static string mShave1 = "";  //着座弦数の有無
    internal static int mShave2 = 1;      //着座弦数

    /*着座巻数*/
    internal static double mSeatNum1 = 0;  //左着座巻数 float
    internal static double mSeatNum2 = 0;  //右着座巻数 float

    internal static double mHfPDmax = 0;  //よじれの計算における積層しにくい条件(圧縮)
    internal static double mNaStep = 0;   //巻き数の積層しにくい条件に対する増加ステップ
    internal static int mFlagLoad = 1;    //計算の基準とする荷重 1:荷重1 2:荷重2
    internal static bool mOptCompCheckTCorr = true;

    //ねじりコイルばね items
    /*腕部長さ*/

    internal static double mArmLen1 = 0;      //左腕部長さ float

    internal static double mArmLen2 = 0;      //右腕部長さ float

    /*コイル高さ */
    internal static double mCoilHeiMin = 0;  //コイル高さ下限
    internal static double mCoilHeiMax = 0;  //コイル高さ上限
    /// <summary>
    /// Read only in single mode; 0, including the auto text, lets the torsion calculator compute
    /// the height from its expression instead.
    /// </summary>
    internal static double mCoilHeight = 0;  //コイル高さ

    /*ねじれ角1*/
    internal static bool mOptTorsCheckW1Min = true ;   //W1下限値を使用するか
    internal static double mOptTorsW1Min = 0;  //ねじれ角W1下限値
    internal static double mOptTorsW1Max = 0;  //ねじれ角W1上限値

    /*コイル高さ*/
    internal static string mOptTorsCoilLen = "";  //コイル高さの計算式


    /// <summary>
    /// Must run before the other set methods, since convertTextValue compares against mStrAuto.
    /// </summary>
    internal static void setFixedMember(string strAuto, int maxCoilDiaRange, int listMaxCount)
    {
      mStrAuto = strAuto;  //自動位置にある文字
      mMaxCoilDiaRange = maxCoilDiaRange;
      mListMaxCount = listMaxCount;
    }

    internal static void setCommonMember(bool listMode, int mateDiaIndex, string dcName, string dcHanded, string dcMin, string dcMax, string dcStep, string loadRange, string na, string lenF, string len1, string len2, string load1, string load2)
    {
      mListMode = listMode;
      mMateDiaIndex = mateDiaIndex;

      mDcName = dcName;
      mDcHanded = dcHanded;

      if (mListMode)  //リストを使用する場合
      {
        convertTextValue(dcMin, out mDcMin);
      }
      // The coil-diameter maximum is read in both modes; the minimum and step are read only in
      // list mode.
      convertTextValue(dcMax, out mDcMax);
      if (mListMode)  //リストを使用する場合
      {
        convertTextValue(dcStep, out mDcStep);
      }

      if (mListMode)
      {
        convertTextValue(loadRange, out mLoadRange);
        //
        mLoadRateMin = 1 - (mLoadRange / 100);
        mLoadRateMax = 1 + (mLoadRange / 100);
      }

      if (!mListMode)  //リストを使用しない場合
      {
        convertTextValue(na, out mNa);
        convertTextValue(lenF, out mLenF);
      }
      else
      {
        //listモード時は値を入れない様にしておく
        mNa = 0;
        mLenF = 0;
      }

      //共通入力
      convertTextValue(len1, out mLen1);
      convertTextValue(len2, out mLen2);

      // Single mode leaves mLoad1, mLoad2 and their texts at earlier values.
      if (mListMode)  //リストを使用する場合
      {
        mLoad1Text = load1;
        convertTextValue(load1, out mLoad1);
        //
        mLoad2Text = load2;
        convertTextValue(load2, out mLoad2);
      }

      //
      setOptionCommonMember();
    }

    /// <summary>
    /// hooName1 is the hook position, read only in list mode; hooName2 and hooName3 are the hook
    /// names, and a length is parsed only for a name equal to その他, otherwise it is 0.
    /// </summary>
    internal static void setExteMember(string hooName1, string hooName2, string hooName3, string hooLen1, string hooLen2)
    {
      mTabName = "tabPageExtension";

      if (mListMode)
      {
        mHooPosition = hooName1;
      }

      mHooName1 = hooName2;

      mHooName2 = hooName3;

      //外部フック寸法を初期化する
      mHooLen1 = 0;

      mHooLen2 = 0;

      //
      if (hooName2 == "その他")
      {
        convertTextValue(hooLen1, out mHooLen1);
      }
      if (hooName3 == "その他")
      {
        convertTextValue(hooLen2, out mHooLen2);
      }

      //
      setOptionExteMember();
    }

    internal static void setCompMember(string shave1, string shave2, string seatNum1, string seatNum2, string hfpdmax, string naStep, bool flagLoad1)
    {
      mTabName = "tabPageCompression";//最後に開いたタブを記憶

      //
      mShave1 = shave1;
      // mShave2 is parsed only when shave1 is 有り; otherwise it is 1.
      if (shave1 == "有り")
      {
        convertTextValueInt(shave2, out mShave2);
      }
      else
      {
        mShave2 = 1;
      }

      convertTextValue(seatNum1, out mSeatNum1);
      convertTextValue(seatNum2, out mSeatNum2);

      // Compression limits used only by the list search; single mode keeps earlier values.
      if (mListMode)
      {
        //
        convertTextValue(hfpdmax, out mHfPDmax);
        //
        convertTextValue(naStep, out mNaStep);
      }

      //入力値が１つの場合はその荷重を使う
      if (mLoad1 != 0 && mLoad2 == 0)
      {
        mFlagLoad = 1;
      }
      else if (mLoad1 == 0 && mLoad2 != 0)
      {
        mFlagLoad = 2;
      }
      else
      {
        if (flagLoad1)
        {
          mFlagLoad = 1;
        }
        else
        {
          mFlagLoad = 2;
        }
      }

      //
      setOptionCompMember();
    }

    internal static void setTorsMember(string armLen1, string armLen2, string coilHeiMin, string coilHeiMax, string coilHeight, bool flagLoad1)
    {
      mTabName = "tabPageTorsion";//最後に開いたタブを記憶

      convertTextValue(armLen1, out mArmLen1);
      convertTextValue(armLen2, out mArmLen2);

      // List mode reads a height range that filters candidates; single mode reads one coil height.
      if (mListMode)
      {
        convertTextValue(coilHeiMin, out mCoilHeiMin);
        convertTextValue(coilHeiMax, out mCoilHeiMax);
      }

      if (!mListMode)
      {
        convertTextValue(coilHeight, out mCoilHeight);
      }

      // When exactly one load is nonzero, that load is used; when both or neither are, flagLoad1
      // chooses. The loads themselves are set only by setCommonMember in list mode.
      if (mLoad1 != 0 && mLoad2 == 0)
      {
        mFlagLoad = 1;
      }
      else if (mLoad1 == 0 && mLoad2 != 0)
      {
        mFlagLoad = 2;
      }
      else
      {
        if (flagLoad1)
        {
          mFlagLoad = 1;
        }
        else
        {
          mFlagLoad = 2;
        }
      }

      //
      setOptionTorsMember();
    }

    internal static void checkExteMemberValue()
    {
      checkCommonMemberValue();
      // Extension needs L1 <= L2, the reverse of the compression and torsion checks.
      if (mLen1 > mLen2)
      {
        throw new Exception("L1 <= L2 が要件です。");
      }

      //
      if (!mListMode)  //シングルならＬｆが一つしかない
      {
        // Single mode has one free length, which must be below L1 for extension (and above H1 for
        // compression).
        if (mLenF >= mLen1)
        {
          throw new Exception("Lf < L1 が要件です。");
        }
      }
    }

    internal static void checkCompMemberValue()
    {
      checkCommonMemberValue();
      if (mLen1 < mLen2)
      {
        throw new Exception("H1 >= H2 が要件です。");
      }

      //
      if (!mListMode)  //シングルならＬｆが一つしかない
      {
        if (mLenF <= mLen1)
        {
          throw new Exception("Hf > H1 が要件です。");
        }
      }
    }

    /// <summary>
    /// Torsion needs A1 &gt;= A2 like compression, and in list mode an ordered coil-height range.
    /// </summary>
    internal static void checkTorsMemberValue()
    {
      checkCommonMemberValue();
      //
      if (mLen1 < mLen2)
      {
        throw new Exception("A1 >= A2 が要件です。");
      }

      if (mListMode)
      {
        if (mCoilHeiMin > mCoilHeiMax)
        {
          throw new Exception("Hf 左 <= 右 が要件です。");
        }
      }
    }

    private static void convertTextValue(string tex, out double val)
    {
      // Empty text throws, the auto text yields 0 silently, and anything else must parse as a
      // double under the current culture or throw a message for the form.
      if (tex == "")
      {
        val = 0;

        throw new Exception("未入力の項目があります。");
      }

      //未入力でない場合はオートかどうかを調べる
      if (tex == mStrAuto)
      {
        val = 0;

        return;
      }
      try
      {
        //初めに数値変換を試みる
        val = double.Parse(tex);
      }
      catch (Exception)
      {
        val = 0;

        throw new Exception("数値として不適切な項目があります。");
      }
    }

    /// <summary>
    /// Has no auto case, so the auto text is parsed like any other text.
    /// </summary>
    private static void convertTextValueInt(string tex, out int val)
    {
      if (tex == "")
      {
        val = 0;

        throw new Exception("未入力の項目があります。");
      }

      try
      {
        val = int.Parse(tex);
      }
      catch (Exception)
      {
        val = 0;

        throw new Exception("整数値として不適切な項目があります。");
      }
    }

    private static void setOptionCommonMember()
    {
      // Limits are stored as setting strings and reparsed on every call; one that does not parse
      // throws from int.Parse or double.Parse.
      mOptNaMin = int.Parse(Properties.Settings.Default.prOptNaMin);
      mOptNaMax = int.Parse(Properties.Settings.Default.prOptNaMax);
      mOptCMin = double.Parse(Properties.Settings.Default.prOptCMin);
      mOptCMax = double.Parse(Properties.Settings.Default.prOptCMax);
      mOptTPerMax = double.Parse(Properties.Settings.Default.prOptTPerMax);
      mOptWPerMin = double.Parse(Properties.Settings.Default.prOptWPerMin);
      mOptWPerMax = double.Parse(Properties.Settings.Default.prOptWPerMax);
      mOptPitchMax = double.Parse(Properties.Settings.Default.prOptPitchMax);
      mOptCoilHs = Properties.Settings.Default.prOptCoilHs;
      mOptCheckHetari = Properties.Settings.Default.prOptCheckHetari;
    }

    private static void setOptionExteMember()
    {
      mOptExteTPerMax = double.Parse(Properties.Settings.Default.prOptExteTPerMax);
      mOptExtePfPer = double.Parse(Properties.Settings.Default.prOptExtePfPer);
      mOptExteGyakumaru = Properties.Settings.Default.prOptExteGyakumaru;
      mOptExteMaru = Properties.Settings.Default.prOptExteMaru;
      mOptExteHanmaru = Properties.Settings.Default.prOptExteHanmaru;
      mOptExteCheckTCorr = Properties.Settings.Default.prOptExteCheckTCorr;
      mOptExteCheckPitch = Properties.Settings.Default.prOptExteCheckPitch;
    }

    private static void setOptionCompMember()
    {
      mOptCompCheckTCorr = Properties.Settings.Default.prOptCompCheckTCorr;
    }

    private static void setOptionTorsMember()
    {
      mOptTorsCheckW1Min = Properties.Settings.Default.prOptTorsCheckW1Min;

      //
      if(mOptTorsCheckW1Min)
      {
        // W1Min is parsed only when its check is on; otherwise it keeps its earlier value, and the
        // torsion calculator uses the percentage of mWmax instead.
        mOptTorsW1Min = double.Parse(Properties.Settings.Default.prOptTorsW1Min);
      }

      mOptTorsW1Max = double.Parse(Properties.Settings.Default.prOptTorsW1Max);
      mOptTorsCoilLen = Properties.Settings.Default.prOptTorsCoilLen;
    }

    private static void checkCommonMemberValue()
    {
      // All checks here apply only in list mode, where the range and loads are entered.
      if (mListMode)
      {
        if (mDcMin > mDcMax)
        {
          throw new Exception("Dc 左 <= 右 が要件です。");
        }

        // Span cap: step 0.5 and factor 20 allow at most 10, so Dc 10 to 20 passes and 10 to 21
        // throws.
        double setMaxValue = mDcStep * mMaxCoilDiaRange;
        if (mDcMax - mDcMin > setMaxValue)
        {
          throw new Exception("コイル直径の範囲が広すぎます。 (" + setMaxValue + " 以下)");
        }

        // At least one load must be typed as a number; the raw text is compared because auto and 0
        // both become 0.
        if (mLoad1Text == mStrAuto && mLoad2Text == mStrAuto)
        {
          if (mTabName == "tabPageTorsion")
          {
            throw new Exception("M1 M2 少なくとも一方は数値入力が必要です。");
          }
          else
          {
            throw new Exception("P1 P2 少なくとも一方は数値入力が必要です。");
          }
        }

        // Ordering is checked only when both loads were typed.
        if ((mLoad1Text != mStrAuto && mLoad2Text != mStrAuto) && (mLoad1 > mLoad2))
        {
          if (mTabName == "tabPageTorsion")
          {
            throw new Exception("M1 <= M2 が要件です。");
          }
          else
          {
            throw new Exception("P1 <= P2 が要件です。");
          }
        }
      }
    }
  }
}
