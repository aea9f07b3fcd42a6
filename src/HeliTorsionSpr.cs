/*
 * Searches for and evaluates torsion coil spring designs. calculateList sweeps material diameter
 * rows, coil diameter steps and whole active-turn counts, then solves the fractional turns for the
 * target moment. It runs each candidate through the geometry, spring-constant, stress and angle
 * steps, drops it at the first failed limit, and adds the survivors as list rows. calculateSingle
 * runs the same step chain once, throwing only for row count, spring index and solid height, then
 * writes a True/False row per column. The steps pass results through instance fields, so their
 * order matters: pitch needs both heights, torsion angles need the free angle, moments need the
 * spring constant, and stresses and arm loads need the moments.
 */
using System;

/*
 * ***ねじりコイルばね***
 * input:
 *  LenF 最大作動角(度)
 *  Len1 わん曲部角(度)
 * output:
 *  コイル高さ Hf (mm)
 *  自由中心角 Af (度)
 *  ねじり角   W1 W2 (度)
 *  ばね定数   k (N.mm/度)
 *  撓(タワ)み最大点角度   Am (度)
 *
 *  作用半径   R1 R2 (mm)
 *  腕部垂直荷重   P11 P12 P21 P22 (N)
 *  荷重モーメント   M1 M2 (N.mm)
 *  外径   Da (mm)
 *  内径   Di (mm)
 *  質量   m (kg)
 * ***
 */
namespace SpringCalculate2
{
  class HeliTorsionSpr : HelicalSpring
  {
    // member fields

    //  input member
    private double mArmL1;
    private double mArmL2;
    //  calculate input member
    private double mCHf;  //コイル高さ（遊び先の高さを除いた高さ）
    private double mCHs;
    private double mPitchf;
    //  output member
    private double mK;
    private double mAAf;
    private double mW1;
    private double mW2;
    private double mW1c;
    private double mW2c;
    private double mW1a;
    private double mW2a;
    private double mDi1;
    private double mDi2;
    private double mM1;
    private double mM2;
    private double mT1;
    private double mT2;
    private double mV2;
    private double mMmax;
    private double mWmax;
    private double mWmaxc;
    private double mWmaxa;
    private double mAmax;
    private double mDimax;
    private double mT1k;
    private double mT2k;
    private double mR1;
    private double mR2;
    /// <summary>
    /// Arm loads: the first digit picks the arm (1 divides by mArmL1, 2 by mArmL2), the second
    /// digit picks the moment (M1 or M2).
    /// </summary>
    private double mP11;
    private double mP12;
    private double mP21;
    private double mP22;
    private double mMass;


    /************************************/
    /* constructor */
    /************************************/
    internal HeliTorsionSpr() : base()
    {
      //  input
      mArmL1 = InputText.mArmLen1;
      mArmL2 = InputText.mArmLen2;
      // In single mode this is the entered free coil height unless it is 0, in which case
      // coilFreeHeight_S replaces it; list mode overwrites it for every candidate.
      mCHf = InputText.mCoilHeight;
      //clear
      mListColumnCount = XmlFile.mTorsListNames.GetLength(0);
    }


    /************************************************/
    /*他に起動する関数
    /************************************************/
    internal override string calculateList(out int outCount)
    {
      string resultMessage = "";
      int materialLoopStart = 1;  //0はオートを示すために 1 から始める
      // Rows.Count is an exclusive end, so the auto case runs rows 1 through Count-1.
      int materialLoopEnd = MaterialGro.mDataTableMateDia.Rows.Count;
      if(InputText.mMateDiaIndex != 0)
      {
        materialLoopStart = InputText.mMateDiaIndex;  //材料直径の指定インデックスから始める
        materialLoopEnd = materialLoopStart + 1;          //ループは1回となる
      }

      double pmatediacal = 0;  //計算用材料直径

      // Number of rows accepted so far; it is both the next row index for addList and the value
      // returned through outCount.
      int i = 0;  //行

      //材料直径
      for (int k = materialLoopStart; k < materialLoopEnd; k++) //計算用材料直径
      {
        pmatediacal = double.Parse((string)MaterialGro.mDataTableMateDia.Rows[k]["dia"]);  // 計算用材料直径
        //
        double tensileStrength = (double)MaterialGro.mDataTableMateDia.Rows[k]["tensileStrength"]; //[引張強さ]
        //ばね特性値をセットする
        MaterialDat.setDiameterValue(pmatediacal, tensileStrength);

        // Lets mDcMax itself be reached although repeated addition of mDcStep drifts slightly; mDc
        // is the inherited field, so the steps below read the current diameter from it.
        double dcStep = 0.00001;  //算出誤差対策
        for (mDc = InputText.mDcMin; mDc <= InputText.mDcMax + dcStep; mDc += InputText.mDcStep)
        {
          //これからの計算が多いので、入力値算出するコイル直径、材料直径からばね指数を算出する
          coilDiameter();

          springIndex();  //ばね指数

          // Too small an index only skips this coil diameter; too large an index leaves the
          // coil-diameter loop and goes on to the next material row.
          if (mC < InputText.mOptCMin)  //ばね指数が小さすぎ
          {
            continue;
          }

          if (mC > InputText.mOptCMax)  //ばね指数が大きすぎ
          {
            break;
          }

          //有効巻数の整数部を変えながら計算する
          for (int s = InputText.mOptNaMin; s < InputText.mOptNaMax; s++)
          {
            //有効巻数を算出する
            if (InputText.mFlagLoad == 1)
            {
              // The turn count is solved so that mLoad1 is reached at angle mL1 (or mLoad2 at mL2
              // when mFlagLoad is 2); s gives the whole part and calcuNa adds a correction to it.
              mNa = calcuNa(mDc, pmatediacal, s, mL1, InputText.mLoad1);
            }
            else if (InputText.mFlagLoad == 2)
            {
              mNa = calcuNa(mDc, pmatediacal, s, mL2, InputText.mLoad2);
            }

            if (mNa <= 0)
            {
              continue;
            }

            //自由高さ
            coilFreeHeight_L();

            //密着高さ
            coilSolidHeight();

            //自由高さ < 密着高さ
            if (mCHf < (mCHs - 0.00001))
            {
              // Free height below solid height, beyond a 0.00001 tolerance, stops the whole search
              // and returns the rows gathered so far with this message.
              resultMessage = "コイル高さが密着高さを下回りました。" + Environment.NewLine + "コイル高さ・密着高さの計算式を見直してください。";
              outCount = i;
              return resultMessage;
            }


            //コイル高さ上限値 を超える場合
            if (mCHf > InputText.mCoilHeiMax)
            {
              // Above the maximum height the remaining turn counts for this coil diameter are
              // skipped; below the minimum only this s is skipped.
              break;
            }

            //
            if (mCHf < InputText.mCoilHeiMin)
            {
              continue;
            }

            //ピッチ
            coilPitch();  //ピッチ算出

            //ピッチ長さ
            if (mPitchf > mDa * InputText.mOptPitchMax)
            {
              continue;
            }


            //自由中心角
            freeCentralAngle();

            //ねじれ角
            angleOfTorsion();

            //ねじれ角上限値 を超える場合
            if (mW1 > InputText.mOptTorsW1Max)
            {
              continue;
            }

            //ばね定数
            springConstant();  //ばね定数 (平均径)

            //荷重モーメント
            torsionalMoment();  //代表荷重モーメント

            // Each nonzero target moment must be met within the load range: with a target of 1000
            // and a 5 percent range, M1 must lie between 950 and 1050.
            if (InputText.mLoad1 != 0 && (mM1 < InputText.mLoad1 * InputText.mLoadRateMin || mM1 > InputText.mLoad1 * InputText.mLoadRateMax))
            {
              continue;
            }

            if (InputText.mLoad2 != 0 && (mM2 < InputText.mLoad2 * InputText.mLoadRateMin || mM2 > InputText.mLoad2 * InputText.mLoadRateMax))
            {
              continue;
            }

            //曲げ応力
            bendingStress();  //M1 M2に対しての曲げ応力

            //2次応力
            secondStressPerMax();  //引張り強さの割合を計算

            // mOptTPerMax is a percentage, so 45 lets mT2 reach at most 0.45 of mTabs.
            if (mV2 > InputText.mOptTPerMax/100)
            {
              continue;
            }

            //最大試験モーメント
            maximumTestMoment();


            // W1's lower bound is either the absolute mOptTorsW1Min or, with that option off, a
            // percentage of mWmax; e.g. mWmax 200 and mOptWPerMin 20 need W1 of at least 40.
            if(InputText.mOptTorsCheckW1Min)
            {
              if (mW1 < InputText.mOptTorsW1Min)
              {
                continue;
              }
            }
            else
            {
              if (mW1 < (mWmax * (InputText.mOptWPerMin/100)))
              {
                continue;
              }
            }

            if (mW2 > (mWmax * (InputText.mOptWPerMax / 100)))
            {
              continue;
            }

            //制限応力比
            limitStressCoefficient();

            //へたり判定
            if (InputText.mOptCheckHetari && (mT2k >= MaterialDat.mAbsc || mT2k >= (0.55 * mT1k + 0.48)))
            {
              continue;
            }


            //フリーニップ角度
            freeNipAngle();  //自由ニブ角算出

            //ねじり角 W1 = C × π × Da × (Na/360) / (C × π × Da / 3 ＋ (L1 ＋ L2) / 3)
            eachAngleOfTorsion();  //ねじれ角を胴部とアーム部ごとに算出

            //内径
            insideDiameterAt();

            //etc
            etcMaximumTestMoment();

            //etc
            loadActionRadius();

            //etc
            normalLoadOnArm();

            //質量
            mass();


            //
            addList(i);

            //
            i = i + 1;

            //リストの行数上限
            if (i >= mListRowMaxCount)
            {
              // Reaching mListRowMaxCount stops the search early; the rows already added are kept
              // and counted in outCount.
              resultMessage = "リストの行数が最大値を超えました。";
              outCount = i;
              return resultMessage;
            }
          }
        }
      }

      //条件を満たすものが1つもない場合
      if (i == 0)
      {
        resultMessage = "候補はありません。";
      }

      outCount = i;
      return resultMessage;
    }
    /// <summary>
    /// Computes one design from the current inherited inputs, always adds it as row count, and then
    /// writes the judgment row. Only count, the spring index and the solid height throw
    /// ExceptionCalcu; other limit failures come back as the message.
    /// </summary>
    internal override string calculateSingle(int count)
    {
      string resultMessage = "";
      if (count >= mListRowMaxCount)
      {
        throw new ExceptionCalcu("リストの行数が最大値を超えました。");
      }

      //
      coilDiameter();

      //
      springIndex();
      if (mC <= 1)
      {
        throw new ExceptionCalcu("ばね指数が 1 以下です。");
      }

      //自由コイル高さ
      coilFreeHeight_S();

      //密着コイル高さ
      coilSolidHeight();

      // Solid height is rounded to the three decimals shown in the message, so an Hf typed as that
      // shown value passes; e.g. Hs 12.3456 shows 12.346, and Hf 12.346 is accepted.
      if (mCHf < double.Parse(mCHs.ToString("F3")))
      {
        throw new ExceptionCalcu("指定のコイル高さは密着高さを下回ります。" + Environment.NewLine + "Hf >= " + mCHs.ToString("F3"));
      }

      //
      coilPitch();  //ピッチ算出

      //
      freeCentralAngle();

      //ねじれ角
      angleOfTorsion();  //W1 W2

      //ばね定数
      springConstant();  //ばね定数 (平均径)

      //荷重モーメント
      torsionalMoment();

      //曲げ応力
      bendingStress();   //M1 M2に対しての曲げ応力

      //２次応力
      secondStressPerMax();  //引張り強さの割合を計算

      //最大試験モーメント
      maximumTestMoment();  //頭打ちになった時ねじれ角

      //制限応力比
      limitStressCoefficient();	 //制限応力比

      //フリーニップ角度
      freeNipAngle();

      //ねじり角 W1 = C × π × Da × (Na/360) / (C × π × Da / 3 ＋ (L1 ＋ L2) / 3)
      eachAngleOfTorsion();  //ねじれ角を胴部とアーム部ごとに算出

      //
      insideDiameterAt();

      //etc
      etcMaximumTestMoment();

      //etc
      loadActionRadius();

      //etc
      normalLoadOnArm();

      //質量
      mass();

      //
      addList(count);

      //条件に合致しているかチェック
      resultMessage = conditionalJudgment();

      return resultMessage;
    }


    /************************************************/
    /*計算式メソッド
    /************************************************/
    private double calcuNa(double dc, double dw, int naInt, double angle, double torque)
    {
      //[高木の本 P213－214]
      double parNa = 0;
      // Solves for the turn fraction. The free central angle (360 minus both arm offsets minus 360
      // times the fraction), less the working angle, must equal torque divided by k as in
      // springConstant. That relation is linear in parNa, which gives the quotient below.
      double calE, calK;

      double parDa = calcuDa(dc, dw);

      //ばね定数の算出
      calE = torque * 64 / (MaterialDat.mE * Math.PI * Math.Pow(dw, 4));
      // calE is torque·64/(E·π·d^4), the rotation in radians per unit wire length; calK converts
      // radians to degrees.
      calK = 180 / Math.PI;

      //荷重点のy軸からのずれ角度
      double calr;
      // Sum of both arm offset angles, each atan(arm / (Da/2)) in radians; arms of 5 with Da 10
      // give 2·atan(1), which is 90 degrees.
      double calyk = Math.Atan(mArmL1 / (parDa / 2)) + Math.Atan(mArmL2 / (parDa / 2));

      //有効長さ
      double calA = (mArmL1 + mArmL2) / 3;

      //ex.軸外し角度＠[寸法付与図-ねじりコイルばね]を見る
      //自由角度= 360 - Rad2Deg(calyk) - [負荷時の軸外し角度] - Rad2Deg(calE * calA) - Rad2Deg(calE) * Math.PI * parDa * parNa
      parNa = (360 - calK * calyk - angle - calE * calK * calA - calE * calK * Math.PI * parDa * naInt)
      / (calE * calK * Math.PI * parDa + 360);
      calr = naInt + parNa;
      return calr;
    }
    private void coilFreeHeight_L()
    {
      mCHf = calcuParser(InputText.mOptTorsCoilLen, mNa);
    }
    private void coilFreeHeight_S()
    {
      // The entered height is kept unless it is 0, which is also what the auto text converts to;
      // then the coil-height setting text is evaluated with mNa.
      if (InputText.mCoilHeight == 0)
      {
        mCHf = calcuParser(InputText.mOptTorsCoilLen, mNa);
      }
    }
    private void coilSolidHeight()
    {
      mCHs = calcuParser(InputText.mOptCoilHs, mNa);
    }

    private void coilPitch()
    {
      // Spreads the gap between free and solid height over the active turns and adds one wire
      // diameter; Hf 12, Hs 10, Na 4 and d 1 give 1.5.
      mPitchf = ((mCHf - mCHs) / mNa) + MaterialDat.mDw;
    }
    /// <summary>
    /// Free central angle between the arms: with Da 10, arms of 5 subtract 90 degrees, and Na 5.25
    /// subtracts 0.25·360 = 90, leaving 180.
    /// </summary>
    private void freeCentralAngle()
    {
      double intDam = mDa / 2;
      double calNa = mNa  - Math.Truncate(mNa);  //少数部を取り出す

      //自由中心角＠[寸法付与図-ねじりコイルばね]を見る
      mLf = 360 - (Math.Atan(mArmL1 / intDam) + Math.Atan(mArmL2 / intDam)) * 180 / Math.PI - (calNa * 360);

      //少数分がすでに360°を超えた場合
      if (mLf < 0)
      {
        // Wraps by one turn, e.g. -30 becomes 330.
        mLf = 360 + mLf;   //想定値内に修正
      }
    }

    private void angleOfTorsion()
    {
      // Twist from the free angle to each working angle: Lf 180, L1 90 and L2 60 give W1 90 and W2
      // 120.
      mW1 = mLf - mL1;
      mW2 = mW1 + (mL1 - mL2);
      // A non-positive W1 adds a full turn, e.g. Lf 30 and L1 90 give W1 300, and W2 is recomputed
      // from it.
      if (mW1 <= 0)  //W1 が 0 以下の場合は、周りこんで 円分足しておく
      {
        mW1 = 360 + mW1;
        mW2 = mW1 + (mL1 - mL2);
      }
    }

    /// <summary>
    /// Moment per degree: bending stiffness E·π·d^4/64 divided by the effective length, which is
    /// the coil π·Da·Na plus a third of both arms, then times π/180 to turn per-radian into
    /// per-degree.
    /// </summary>
    private void springConstant()
    {
      //ばね定数
      mK = (MaterialDat.mE * Math.PI * Math.Pow(MaterialDat.mDw, 4))
          / (64 * (Math.PI * mDa * mNa + (mArmL1 + mArmL2) / 3)) * Math.PI / 180;
      //k = (E × π × d ^ 4) / (64 × (π × Da × Na + (l1 ＋ l2) / 3) × π / 180
    }

    private void torsionalMoment()
    {
      mM1 = mK * mW1; //Nmm
      mM2 = mK * mW2;
    }

    private void bendingStress()
    {
      mT1 = (32 * mM1) / (Math.PI * Math.Pow(MaterialDat.mDw, 3));
      mT2 = (32 * mM2) / (Math.PI * Math.Pow(MaterialDat.mDw, 3));  //N/mm^2 = MPa
    }

    private void secondStressPerMax()
    {
      mV2 = mT2 / MaterialDat.mTabs;
    }

    private void maximumTestMoment()
    {
      // mMmax is the moment at which the bendingStress formula gives mTabs, mWmax is the twist
      // that produces it at rate mK, and mAmax is the free angle minus that twist.
      mMmax = Math.PI * Math.Pow(MaterialDat.mDw, 3) * MaterialDat.mTabs / 32;

      mWmax = mMmax / mK;

      mAmax = mLf - mWmax;
    }

    private void limitStressCoefficient()
    {
      //引張強さに対する割合
      mT1k = mT1 / MaterialDat.mPF;
      // Ratios of the bending stresses to the tensile strength mPF, used by the set check.
      mT2k = mT2 / MaterialDat.mPF;
    }

    private void freeNipAngle()
    {
      mAAf = calcuAA(mLf);
    }
    private double calcuAA(double angC)
    {
      double intDam = mDa / 2;
      // Adds both arm offsets back to the free central angle and subtracts 180; Lf 180 with
      // offsets totalling 90 gives 90.
      double calAA = angC + (Math.Atan(mArmL1 / intDam) + Math.Atan(mArmL2 / intDam)) * 180 / Math.PI - 180;

      return calAA;
    }

    private void eachAngleOfTorsion()
    {
      //ねじれ角を胴部とアーム部ごとに算出
      //w はねじれ角、 添え字の c は巻数部(胴部)、a はアーム部を示す。
      double iLc = Math.PI * mDa * mNa;
      double iLa = mArmL1 + mArmL2;

      //コイル側のねじれ角
      mW1c = 3 * iLc * mW1 / (iLa + 3 * iLc);
      mW2c = 3 * iLc * mW2 / (iLa + 3 * iLc);

      //アーム側のねじれ角
      mW1a = iLa * mW1 / (3 * iLc + iLa);
      mW2a = iLa * mW2 / (3 * iLc + iLa);
    }
    private void insideDiameterAt()
    {
      // The coil twist in turns, spread over mNa and multiplied by mDa, is taken off the inside
      // diameter; Di 8, Da 10, Na 5 and W1c 90 give 7.5.
      mDi1 = mDi - (mW1c / (360 * mNa) * mDa);
      mDi2 = mDi - (mW2c / (360 * mNa) * mDa);
    }
    private void etcMaximumTestMoment()
    {
      double iLc = Math.PI * mDa * mNa;
      double iLa = mArmL1 + mArmL2;

      // The same coil/arm split for mMmax, taken straight from the moment with the coil length and
      // one third of the arm length; mDimax then applies the insideDiameterAt rule to the coil
      // part.
      mWmaxc = 64 * mMmax * iLc / (MaterialDat.mE * Math.PI * Math.Pow(MaterialDat.mDw, 4)) * (180 / Math.PI);
      mWmaxa = 64 * mMmax * iLa / (3 * MaterialDat.mE * Math.PI * Math.Pow(MaterialDat.mDw, 4)) * (180 / Math.PI);

      mDimax = mDi - (mWmaxc / (360 * mNa) * mDa);
    }

    private void loadActionRadius()
    {
      // Distance from the coil centre to each arm end; Da 10 with an arm of 12 gives 13.
      mR1 = Math.Sqrt(Math.Pow(mDa / 2, 2) + Math.Pow(mArmL1, 2));
      mR2 = Math.Sqrt(Math.Pow(mDa / 2, 2) + Math.Pow(mArmL2, 2));
    }

    /// <summary>
    /// The load normal to each arm is moment over arm length, e.g. M1 1000 on an arm of 20 gives
    /// 50; a zero-length arm reports 0 instead of dividing.
    /// </summary>
    private void normalLoadOnArm()
    {
      //アームの長さが無い時は、0を返す。

      if (mArmL1 == 0)
      {
        mP11 = 0;
        mP12 = 0;
      }
      else
      {
        mP11 = mM1 / mArmL1;
        mP12 = mM2 / mArmL1;
      }
      if (mArmL2 == 0)
      {
        mP21 = 0;
        mP22 = 0;
      }
      else
      {
        mP21 = mM1 / mArmL2;
        mP22 = mM2 / mArmL2;
      }
    }

    private void mass()
    {
      //塊を延ばしたとして算出
      double calrmid = MaterialDat.mDw / 2;
      // Wire volume as a straight rod of length π·Da·Na plus both arms, times the cross-section
      // π(d/2)^2, times the density mM.
      mMass = (Math.PI * mDa * mNa + mArmL1 + mArmL2) * Math.PI * Math.Pow(calrmid, 2) * MaterialDat.mM;
    }

    private void addList(int index)
    {
      int i = index + 1;
      string[] item = new string[mListColumnCount];

      string targetName = "";
      string targetValue = "";
      for (int k = 0; k < mListColumnCount; k++)
      {
        // Columns follow the mTorsListNames order, and each name picks which value is formatted
        // into that column; a name with no case throws, so the list and this switch must match.
        targetName = XmlFile.mTorsListNames[k, 0];
        switch (targetName)
        {
          case "t_Num":
            targetValue = i.ToString();
            break;
          case "t_d":
            targetValue = MaterialDat.mDw.ToString("F3");
            break;
          case "t_Dc":
            targetValue = mDc.ToString("F3");
            break;
          case "t_c":
            targetValue = mC.ToString("F2");
            break;
          case "t_Na":
            targetValue = mNa.ToString("F4");
            break;
          case "t_Hf":
            targetValue = mCHf.ToString("F3");
            break;
          case "t_Hs":
            targetValue = mCHs.ToString("F3");
            break;
          case "t_AAf":
            targetValue = mAAf.ToString("F3");
            break;
          case "t_Af":
            targetValue = mLf.ToString("F3");
            break;
          case "t_A1":
            targetValue = mL1.ToString("F3");
            break;
          case "t_A2":
            targetValue = mL2.ToString("F3");
            break;
          case "t_Am":
            targetValue = mAmax.ToString("F3");
            break;
          case "t_k":
            targetValue = mK.ToString("F4");
            break;
          case "t_M1":
            targetValue = mM1.ToString("F3");
            break;
          case "t_M2":
            targetValue = mM2.ToString("F3");
            break;
          case "t_Mm":
            targetValue = mMmax.ToString("F3");
            break;
          case "t_T1":
            targetValue = mT1.ToString("F2");
            break;
          case "t_T2":
            targetValue = mT2.ToString("F2");
            break;
          case "t_Tm":
            targetValue = MaterialDat.mTabs.ToString("F2");
            break;
          case "t_V2":
            targetValue = mV2.ToString("F3");
            break;
          case "t_T1k":
            targetValue = mT1k.ToString("F3");
            break;
          case "t_T2k":
            targetValue = mT2k.ToString("F3");
            break;
          case "t_AL1":
            targetValue = mArmL1.ToString("F3");
            break;
          case "t_R1":
            targetValue = mR1.ToString("F3");
            break;
          case "t_P11":
            targetValue = mP11.ToString("F3");
            break;
          case "t_P12":
            targetValue = mP12.ToString("F3");
            break;
          case "t_AL2":
            targetValue = mArmL2.ToString("F3");
            break;
          case "t_R2":
            targetValue = mR2.ToString("F3");
            break;
          case "t_P21":
            targetValue = mP21.ToString("F3");
            break;
          case "t_P22":
            targetValue = mP22.ToString("F3");
            break;
          case "t_W1":
            targetValue = mW1.ToString("F3");
            break;
          case "t_W2":
            targetValue = mW2.ToString("F3");
            break;
          case "t_Wm":
            targetValue = mWmax.ToString("F3");
            break;
          case "t_W1a":
            targetValue = mW1a.ToString("F3");
            break;
          case "t_W2a":
            targetValue = mW2a.ToString("F3");
            break;
          case "t_Wma":
            targetValue = mWmaxa.ToString("F3");
            break;
          case "t_Di1":
            targetValue = mDi1.ToString("F3");
            break;
          case "t_Di2":
            targetValue = mDi2.ToString("F3");
            break;
          case "t_Dim":
            targetValue = mDimax.ToString("F3");
            break;
          case "t_pitchf":
            targetValue = mPitchf.ToString("F3");
            break;
          case "t_DcName":
            targetValue = mDcName;
            break;
          case "t_Do":
            targetValue = mDo.ToString("F3");
            break;
          case "t_Di":
            targetValue = mDi.ToString("F3");
            break;
          case "t_Da":
            targetValue = mDa.ToString("F3");
            break;
          case "t_Mass":
            targetValue = mMass.ToString("F3");
            break;
          case "t_DcHand":
            targetValue = mDcHanded;
            break;
          case "t_Material":
            targetValue = MaterialDat.mName;
            break;
          case "t_Group":
            targetValue = MaterialDat.mGroup;
            break;

          default:
            throw new Exception("未知の列があります。");
        }
        item[k] = targetValue;
      }

      // List mode writes the candidate's own row; single mode always uses row 0, and
      // conditionalJudgment fills row 1.
      if (InputText.mListMode)
      {
        //リストＭＯＤＥのみのリストは差し込む
        mNewRow[index] = item;
      }
      else
      {
        //シングルＭＯＤＥは常の差し込む
        mNewRow[0] = item;
      }
    }


    /************************************************/
    /*条件判定
    /************************************************/
    private string conditionalJudgment()
    {
      //
      string yes = "True";
      string no = "False";

      //ばね指数
      string judgC = yes;
      // Repeats the list-mode limits without rejecting, so a single design reports each failed
      // column; unlike the list search, it also tests primary stress mT1.
      if (mC < InputText.mOptCMin || mC > InputText.mOptCMax)
      {
        judgC = no;
      }

      //有効巻数
      string judgNa = yes;
      if (mNa < InputText.mOptNaMin || mNa > InputText.mOptNaMax)
      {
        judgNa = no;
      }

      //[高木 s67Pによると、V、Tが前提条件]1次応力
      string judgT1 = yes;
      double calT1 = mT1 / MaterialDat.mTabs;
      if (calT1 > InputText.mOptTPerMax / 100)
      {
        judgT1 = no;
      }

      //2次応力
      string judgT2 = yes;
      string judgV2 = yes;
      if (mV2 > InputText.mOptTPerMax / 100)
      {
        judgT2 = no;
        judgV2 = no;
      }

      //へたり判定
      string judgT1k = yes;
      string judgT2k = yes;
      if (InputText.mOptCheckHetari)
      {
        if (mT2k >= MaterialDat.mAbsc || mT2k >= (0.55 * mT1k + 0.48))
        {
          judgT1k = no;
          judgT2k = no;
        }
      }

      //ねじり角
      string judgW1 = yes;
      if (mW1 > InputText.mOptTorsW1Max)  //頭打ちの時の角度は、会社の定義外
      {
        judgW1 = no;
      }

      if(InputText.mOptTorsCheckW1Min)
      {
        if(mW1 < InputText.mOptTorsW1Min)
        {
          judgW1 = no;
        }
      }
      else
      {
        if (mW1 < (mWmax * (InputText.mOptWPerMin/100)))
        {
          judgW1 = no;
        }
      }

      string judgW2 = yes;
      if (mW2 > (mWmax * (InputText.mOptWPerMax / 100)))
      {
        judgW2 = no;
      }

      //ピッチ
      string judgPitch = yes;
      if (mPitchf > mDa * InputText.mOptPitchMax)
      {
        judgPitch = no;
      }

      //
      string[] item = new string[mListColumnCount];

      string tarName = "";
      string judgName = "";
      for (int k = 0; k < mListColumnCount; k++)
      {
        //listの名称
        tarName = XmlFile.mTorsListNames[k, 0];

        switch (tarName)
        {
          case "t_c":
            judgName = judgC;
            break;
          case "t_Na":
            judgName = judgNa;
            break;
          case "t_T1":
            judgName = judgT1;
            break;
          case "t_T2":
            judgName = judgT2;
            break;
          case "t_V2":
            judgName = judgV2;
            break;
          case "t_T1k":
            judgName = judgT1k;
            break;
          case "t_T2k":
            judgName = judgT2k;
            break;
          case "t_W1":
            judgName = judgW1;
            break;
          case "t_W2":
            judgName = judgW2;
            break;
          case "t_pitchf":
            judgName = judgPitch;
            break;

          default:
            judgName = yes;
            break;
        }

        item[k] = judgName;
      }

      //
      mNewRow[1] = item;


      //判定テキストを表示する
      string jerResult = "";

      // Any False in the judgment row gives the warning; otherwise an empty string is returned.
      for (int k = 0; k < mListColumnCount; k++)
      {
        if(item[k] == no)
        {
          jerResult = "条件判定を満たしていない項目があります。";
          break;
        }
      }

      return jerResult;
    }



  }
}
