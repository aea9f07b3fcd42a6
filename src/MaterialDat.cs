namespace SpringCalculate2
{
  /// <summary>
  /// Material properties shared by all calculators. setMaterialValue sets the fixed material
  /// constants, and setDiameterValue must follow it because it multiplies mPF by mAtsc and mAbsc.
  /// </summary>
  static class MaterialDat
  {
    /*一意性*/
    internal static string mGroup = "";  //材料のグループ
    internal static string mName = "";  //材質名称

    /*材料特性*/
    internal static double mG = 0;	 //横弾性係数
    internal static double mE = 0;	 //縦弾性係数
    internal static double mAtsc = 0; //ねじりの許容応力係数
    internal static double mAbsc = 0; //ねじりの疲労限度係数
    internal static double mM = 0;   //密度

    /*材料特性＠入力値依存*/
    internal static double mDw = 0;    //材料直径
    internal static double mPF = 0;    //引張強さ
    internal static double mTars = 0;  //ねじり強さ
    internal static double mTarsExte = 0; //引張ばね用のねじり強さ
    internal static double mTabs = 0;  //疲労強度

    //
    internal static void setMaterialValue(string group, string name, double g, double e, double atsc, double absc, double m)
    {
      mGroup = group;
      mName = name;
      mG = g;
      mE = e;
      mAtsc = atsc;
      mAbsc = absc;
      mM = m;
    }

    // <summary>
    // ばね特性クラスで、入力した材料直径から以下のメンバーを更新して、クラスを初期化する
    // </summary>
    // <param name="dw">材料直径</param>
    // <param name="pf">引張強さ</param>
    internal static void setDiameterValue(double dw, double pf)
    {
      mDw = dw;
      mPF = pf;

      //↓材料特性から算出
      mTars = mPF * mAtsc; //ねじり強さ=引張強さ*許容応力

      // The setting is a percentage of the torsional strength. It is parsed from the settings on
      // every call.
      double calTarg = double.Parse(Properties.Settings.Default.prOptExteTPerMax);
      mTarsExte = mTars * (calTarg / 100);

      mTabs = mPF * mAbsc; //疲労強度  N/mm^2=MPa
    }
  }

}
