/*
 * Checks and evaluates arithmetic expressions typed as text, with + - * / % ^, parentheses,
 * sin/cos/tan and their inverses, the constant PI and the letters D, d and Na. Both public actions
 * first shorten function and constant names to single letters through textReplace. checkExpression
 * then rejects malformed text with a series of character-level rules. executeExpression rewrites
 * signs and functions into plain binary form, splits the text into tokens, reorders them into
 * postfix with an operator stack and evaluates that with a value stack. Each action stores its
 * result code through prStatus, whose setter picks the message later read by getMessage.
 */
using System;
using System.Linq;

namespace SpringCalculate2
{
    class Parser
    {
        /// <summary>
        /// Results of checking or evaluating; assigning one to prStatus selects the matching
        /// message, and ErrorOthers is what executeExpression returns when evaluation throws.
        /// </summary>
        internal enum StatusCode
        {
            Success = 0,                    //成功
            ErrorNothing,                   //右辺に何もない
            ErrorTooMuch,                   //式が長すぎる
            ErrorBegin,                     //初めの文字が不適切
            ErrorEnd,                       //最後の文字が不適切
            ErrorWOperators,                //演算子が連続している
            ErrorIllegalLetter,             //不正な文字が使われている
            ErrorParenthesisEmpty,          //空の括弧がある
            ErrorParenthesisOperator,       //小括弧の直前直後に小数気の演算子がある
            ErrorParenthesisOrder,          //小括弧が民法にある
            ErrorParenthesisNumber,         //前後小括弧の数が違う
            ErrorWDots,                     //小数点が２以上ある
            ErrorArrayCalcBreak,            //式の項数が合っていない
            ErrorDivideByZero,              //ゼロ除算がある
            ErrorOthers,                    //調べたがわからないあるいはエラーでない
            ErrorBlank,                     //式中に空白がある……"+ - / *"にしか使わない
            ErrorOperatorShort              //演算子が足りない
        }

        //プロパティ
        internal StatusCode prStatus
        {
            get { return prStatusValue; }
            // Storing a code also rewrites mMessage; Success and any value without a case hit
            // default, so mMessage keeps whatever text the previous error left there.
            set
            {
                prStatusValue = value;
                switch (value)
                {
                    case StatusCode.ErrorNothing:
                        mMessage = "式がありません。";
                        break;
                    case StatusCode.ErrorTooMuch:
                        // mArraySize is 301, so the message states a limit of 300 characters,
                        // matching checkExpression, which rejects lengths of 301 or more.
                        mMessage = "式が長すぎます。(" + (mArraySize - 1).ToString() + "字以下)";
                        break;
                    case StatusCode.ErrorBegin:
                        mMessage = "式の１文字目が不適切です。";
                        break;
                    case StatusCode.ErrorEnd:
                        mMessage = "式の最後の文字が不適切です。";
                        break;
                    case StatusCode.ErrorWOperators:
                        mMessage = "式に演算子の連続があります。";
                        break;
                    case StatusCode.ErrorIllegalLetter:
                        mMessage = "式に認識できない文字があります。";
                        break;
                    case StatusCode.ErrorParenthesisEmpty:
                        mMessage = "式に空の小括弧があります。";
                        break;
                    case StatusCode.ErrorParenthesisOperator:
                        mMessage = "式中、不適切な演算子が前小括弧直後・後小括弧直前にあります。";
                        break;
                    case StatusCode.ErrorParenthesisOrder:
                        mMessage = "式中、先に後小括弧があります。";
                        break;
                    case StatusCode.ErrorParenthesisNumber:
                        mMessage = "式中、前後小括弧の数が合いません。";
                        break;
                    case StatusCode.ErrorWDots:
                        mMessage = "式中、一つの数値内に複数の小数点があります。";
                        break;
                    case StatusCode.ErrorArrayCalcBreak:
                        mMessage = "式中、演算子の項数が合いません。";
                        break;
                    case StatusCode.ErrorDivideByZero:
                        mMessage = "式中、０除算があります。";
                        break;
                    case StatusCode.ErrorOthers:
                        mMessage = "式計算途中に予期せぬエラーが発生します。";
                        break;
                    case StatusCode.ErrorBlank:
                        mMessage = "式に空白文字があります。";
                        break;
                    case StatusCode.ErrorOperatorShort:
                        mMessage = "式中の演算子が不足しています。";
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Capacity shared by the length check and by every token, stack and value array in
        /// executeExpression.
        /// </summary>
        const int mArraySize = 301;
        /// <summary>
        /// Result of the last successful evaluation; error paths leave it unchanged.
        /// </summary>
        double mAnswer;
        string mMessage;

        /// <summary>
        /// Values substituted for the letters P, D, d and N when a number token is built; the
        /// constructor sets PI and 1 for the other three, and setVariable overwrites the last three
        /// before each evaluation.
        /// </summary>
        double mPi, mDa, mDw, mN;

        StatusCode prStatusValue;

        internal Parser()
        {
            mPi = Math.PI;
            mDa = mDw = mN = 1;
        }

        /// <summary>
        /// Validates without evaluating; the outcome is only visible through prStatus and
        /// getMessage.
        /// </summary>
        internal void actCheckExpression(string expression)
        {
            prStatus = checkExpression(expression);
        }

        /// <summary>
        /// The values for D, d and N are stored first, so they apply to this evaluation and stay
        /// for later ones; on Success the value is read with getAnswer.
        /// </summary>
        internal void actExecuteExpression(double da, double dw, double n, string expression)
        {
            setVariable(da, dw, n);
            prStatus = executeExpression(expression);
        }

        /// <summary>
        /// Runs the rules in a fixed order and returns the first failure; later rules rely on
        /// earlier ones, since the empty, first-character and last-character checks guarantee that
        /// expression[i+1] after '(' and expression[i-1] before ')' exist.
        /// </summary>
        private StatusCode checkExpression(string expression)
        {
            //輝度記号をプログラム内の記号に変換
            expression = textReplace(expression);

            //式が空やないか
            if (expression == "")
            {
                return StatusCode.ErrorNothing;
            }
            //空白文字が含まれていないか
            if (expression.Contains(' '))
            {
                // A space anywhere is an error rather than being skipped, so "1 + 2" fails here.
                return StatusCode.ErrorBlank;
            }
            //式が長すぎやないか
            if (expression.Length >= Parser.mArraySize)
            {
                return StatusCode.ErrorTooMuch;
            }

            string str;
            //式の最初の文字が不適切やないか
            str = "*/%^)";
            // Example: "*3" or ")2" fails here, while a leading + or - is allowed because
            // executeExpression later prefixes a 0.
            if (str.Contains(expression.First<char>()))
            {
                return StatusCode.ErrorBegin;
            }
            //式の最後の文字が不適切やないか
            str = "+-*/%^(sScCtT";
            // An expression may not end in an operator, an open parenthesis or a function letter,
            // since each of these still needs an operand.
            if (str.Contains(expression.Last<char>()))
            {
                return StatusCode.ErrorEnd;
            }

            int i;
            //演算子が連続して無いか
            str = "+-*/%^sScCtT";
            for (i = 0; i < expression.Length - 2; i++)
            {
                if (str.Contains(expression[i]) && str.Contains(expression[i + 1]))
                {
                    //ただ、演算子の後の-符号はエラーに入らないので検出しないようにする
                    if (!("*/%^".Contains(expression[i]) && "+-".Contains(expression[i+1]) && IsDigit(expression[i + 2])) &&
                        !("+-*/%^".Contains(expression[i]) && "sScCtT".Contains(expression[i + 1])))
                    {
                        return StatusCode.ErrorWOperators;
                    }
                }
            }
            //不正な文字が使われていないかチェック
            str = "+-*/%^()sScCtT";
            // Only 0-9, '.', P, D, d, N, operators, parentheses and function letters are allowed;
            // any other letter, including parts of unrecognised names, ends here.
            for (i = 0; i < expression.Length; i++)
            {
                if (!IsDigit(expression[i]) && !str.Contains(expression[i]))
                {
                    return StatusCode.ErrorIllegalLetter;
                }
            }

            //空の括弧がないかどうか
            if (expression.Contains(@"()"))
            {
                return StatusCode.ErrorParenthesisEmpty;
            }
            //括弧内を最も内から外に向かって計算していくので括弧の始まりと終わりをチェック
            if (expression.Contains('(') || expression.Contains(')'))
            {
                //直後に演算子が来ている前括弧、直前に演算子が来ている後括弧がないかチェック
                int p = 0;

                for (i = 0; i < expression.Length; i++)
                {
                    switch (expression[i])
                    {
                        case '(':
                            str = "*/%^";
                            if (str.Contains(expression[i+1]))
                            {
                                return StatusCode.ErrorParenthesisOperator;
                            }
                            p++;
                            break;
                        case ')':
                            str = "+-*/%^sScCtT";
                            if (str.Contains(expression[i-1]))
                            {
                                return StatusCode.ErrorParenthesisOperator;
                            }
                            p--;
                            break;
                    }
                    //途中で").("のように右に左の数を上回る右括弧が出てきていないか
                    if (p < 0)
                    {
                        return StatusCode.ErrorParenthesisOrder;
                    }
                }
                //対応する左右括弧があるかどうか
                if (p != 0)
                {
                    return StatusCode.ErrorParenthesisNumber;
                }
            }

            //難しい計算にならないように括弧がついていない状態で
            //数値の直後に定数や変数が来ているかどうか
            str = "PDdN";
            // Implicit multiplication is refused: a digit-like character directly before '(' or
            // before P, D, d or N, as in "2(3)" or "2P", and in the next loop ')' or one of those
            // letters directly before a digit-like character, as in "(3)2" or "P2". Because these
            // letters count as digit-like themselves, "PP" or "DN" fail too.
            for (i = 1; i < expression.Length; i++)
            {
                if ( expression[i] == '(' && IsDigit(expression[i-1]))
                {
                    return StatusCode.ErrorOperatorShort;
                }
                if (str.Contains( expression[i] ) && IsDigit( expression[i-1] ))
                {
                    return StatusCode.ErrorOperatorShort;
                }
            }
            for (i = 0; i < expression.Length - 1; i++)
            {
                if (expression[i] == ')' && IsDigit(expression[i+1]))
                {
                    return StatusCode.ErrorOperatorShort;
                }
                if (str.Contains( expression[i] ) && IsDigit( expression[i+1] ))
                {
                    return StatusCode.ErrorOperatorShort;
                }
            }
            return StatusCode.Success;
        }

        private void setVariable(double da, double dw, double n)
        {
            mDa = da;
            mDw = dw;
            mN = n;
        }

        /// <summary>
        /// Expects non-empty text, because First on an empty string throws and this call sits
        /// outside the try block. The text is rewritten so every operator is binary, then
        /// tokenised, converted to postfix and evaluated.
        /// </summary>
        private StatusCode executeExpression(string expression)
        {
            //輝度記号をプログラム内の記号に変換
            expression = textReplace(expression);
            
            //式が＋−符号で始まる場合0を挿入
            if ((expression.First<char>() == '+') || (expression.First<char>() == '-'))
            {
                // Example: "-3+4" becomes "0-3+4", so the leading sign is an ordinary subtraction.
                expression = '0' + expression;
            }

            int i, j;
            //演算子の後に符号があるときに()を括弧で囲む
            for (i = 0; i < expression.Length - 2; i++)
            {
                if (expression[i] == '*' || expression[i] == '/' || expression[i] == '%' || expression[i] == '^')
                {
                    if (expression[i + 1] == '+' || expression[i + 1] == '-')
                    {
                        //末-演算子/^% が後ろにつくかどうか
                        for (j = i + 2; j < expression.Length && IsDigit(expression[j]); j++)
                        {
                        }
                        //j文字目がなかった場合（jがexpression.Lengthだった場合）末尾に挿入する
                        if (j == expression.Length)
                        {
                            expression += ")";
                        }
                        else
                        {
                            expression = expression.Insert(j, ")");
                        }
                        // The '(' goes in after the ')' so that index j was still correct when the
                        // ')' was placed; the loop then continues over the lengthened string.
                        expression = expression.Insert(i + 1, "(");
                    }
                }
            }

            //演算子の直後に符号があるときに0を挿入　(+や(-を(0+,(0-にしておく）
            expression = expression.Replace("(+", "(0+");
            // Also covers signs typed directly after '(', as in "(-2)" becoming "(0-2)".
            expression = expression.Replace("(-", "(0-");

            //s,sh,tなどに係数が無かったら係数を挿入
            if (expression.Contains('s') || expression.Contains('S') || expression.Contains('c') || expression.Contains('C') || expression.Contains('t') || expression.Contains('T'))
            {
                // A digit-like character directly before a function letter gets an explicit '*',
                // so "2s1" becomes "2*s1"; the scan starts at 1 because a letter at 0 has nothing
                // before it.
                for (i = 1; i < expression.Length; i++)
                {
                    if (expression[i] == 's' || expression[i] == 'S' || expression[i] == 'c' || expression[i] == 'C' || expression[i] == 't' || expression[i] == 'T')
                    {
                        if (IsDigit(expression[i - 1]))
                        {
                            expression = expression.Insert(i, "*");
                        }
                    }
                }
            }

            //三角関数、逆三角関数に係数をつける
            if (expression.Contains('s') || expression.Contains('S') || expression.Contains('c') || expression.Contains('C') || expression.Contains('t') || expression.Contains('T'))
            {
                // Puts a 0 before each function letter and steps past it, turning the unary
                // function into a binary operator whose left operand is 0; evaluation adds the
                // function value to that 0. Example: "2*s1" becomes "2*0s1", which evaluates as
                // 2*(0+sin 1).
                for (i = 0; i < expression.Length; i++)
                {
                    if (expression[i] == 's' || expression[i] == 'S' || expression[i] == 'c' || expression[i] == 'C' || expression[i] == 't' || expression[i] == 'T')
                    {
                        expression = expression.Insert(i, "0");
                        i++;
                    }
                }
            }

            //解析開始前の準備
            // 解析用にスタック配列、スタックポインタ、コード配列意識を用意
            string[] StackArray = new string[Parser.mArraySize], MarkArray = new string[Parser.mArraySize], CodeArray = new string[Parser.mArraySize];
            // CodeArray holds tokens in input order and AnalyzeCodeArray their priorities,
            // MarkArray and MarkPriority form the operator stack (1-based, slot 0 unused),
            // StackArray is the postfix output with posti as its count, and decArray is the value
            // stack used at the end.
            int[] MarkPriority = new int[Parser.mArraySize], AnalyzeCodeArray = new int[Parser.mArraySize];
            // scode is the next free slot in CodeArray while tokenising and ends as the index of
            // the last token.
            int scode = 0, newCodeSize = 0, posti = 0;
            double[] decArray = new double[Parser.mArraySize];
            char charI;
            string numStr = "";
            
            // Runs of digit-like characters collect in numStr; each operator or parenthesis closes
            // the pending number, if any, and is stored as its own token.
            for (i = 0; i < expression.Length; i++)
            {
                charI = expression[i];
                //数値の続きか文字の続きかを判別
                if (IsDigit(charI))
                {
                    //数値の続き
                    if (charI == 'P')
                    {
                        // Appends the string form of the current value, which double.Parse reads
                        // back during evaluation.
                        numStr += mPi;
                    }
                    else if (charI == 'D')
                    {
                        numStr += mDa;
                    }
                    else if (charI == 'd')
                    {
                        numStr += mDw;
                    }
                    else if (charI == 'N')
                    {
                        numStr += mN;
                    }
                    else
                    {
                        numStr += charI;
                    }
                }
                else
                {
                    //演算子
                    switch (charI)
                    {
                        case ')':       //() ^ */% + -
                        case '^':
                        case '*':
                        case '/':
                        case '%':
                        case '+':
                        case '-':
                        case '(':
                        case 's':
                        case 'S':
                        case 'c':
                        case 'C':
                        case 't':
                        case 'T':
                            //演算子の連続でない場合
                            if (numStr != "")
                            {
                                // A number followed by an operator needs two slots; the bound
                                // keeps both writes inside the array.
                                if (scode + 1 < Parser.mArraySize)
                                {
                                    CodeArray[scode] = numStr;
                                    CodeArray[scode + 1] = charI.ToString();
                                    scode += 2;
                                    numStr = "";
                                }
                                else
                                {
                                    //式が長すぎる
                                    return StatusCode.ErrorTooMuch;
                                }
                            }
                            //演算子の連続の場合
                            else
                            {
                                // An operator with no pending number, such as one right after ')'
                                // or '(', takes one slot.
                                if (scode < Parser.mArraySize)
                                {
                                    CodeArray[scode] = charI.ToString();
                                    scode++;
                                }
                                else
                                {
                                    //式が長すぎる
                                    return StatusCode.ErrorTooMuch;
                                }
                            }
                            break;
                        default:
                            return StatusCode.ErrorIllegalLetter;
                    }
                }
            }
            // With no trailing number the last token sits at scode-1, so scode steps back;
            // otherwise the number goes at scode. Either way scode now indexes the last token,
            // which is why the loops below run to i <= scode. Example: "1+2" gives tokens 1, +, 2
            // and scode 2.
            if (numStr == "")
            {
                scode--;
            }
            else if (scode < Parser.mArraySize)
            {
                CodeArray[scode] = numStr;
            }
            else
            {
                //式が長すぎる
                return StatusCode.ErrorTooMuch;
            }


            //小数点が複数ある場合にエラー（99.999.9999のようなの）
            for (i = 0; i <= scode; i++)
            {
                numStr = CodeArray[i];
                // A token with a second '.' after the first, such as "99.999.9999", is rejected;
                // operator tokens contain no '.' and pass.
                j = numStr.IndexOf('.');
                if (j > -1)
                {
                    numStr = numStr.Substring(j + 1);
                    if (numStr.IndexOf('.') > -1)
                    {
                        //小数点が複数ある場合
                        return StatusCode.ErrorWDots;
                    }
                }
            }

            //演算子の優先順位を配列に設定
            for (i = 0; i <= scode; i++)
            {
                // Priorities: ( 1, + - 2, * / % 3, function letters 4, ^ 5, numbers 6; ')' also
                // falls to 6 but is handled separately below.
                switch (CodeArray[i][0])
                {
                    case '+':
                    case '-':
                        AnalyzeCodeArray[i] = 2;
                        break;
                    case '*':
                    case '/':
                    case '%':
                        AnalyzeCodeArray[i] = 3;
                        break;
                    case 's':
                    case 'S':
                    case 'c':
                    case 'C':
                    case 't':
                    case 'T':
                        AnalyzeCodeArray[i] = 4;
                        break;
                    case '^':
                        AnalyzeCodeArray[i] = 5;
                        break;
                    case '(':
                        AnalyzeCodeArray[i] = 1;
                        break;
                    default:
                        AnalyzeCodeArray[i] = 6;    //数値
                        break;
                }
            }

            //括弧順序、演算子優先度順序に並び替え開始
            //Jはスタックポインタ
            j = 0;
            // Priority-based conversion to postfix. Numbers are pushed onto the operator stack
            // too; with priority 6 they are popped to the output by whichever token follows.
            // Example "1+2*3": the output becomes 1 2 3 * +.
            for (i = 0; i <= scode; i++)
            {
                switch (CodeArray[i][0])
                {
                    case '(':
                        j++;
                        MarkArray[j] = CodeArray[i];
                        MarkPriority[j] = AnalyzeCodeArray[i];
                        break;
                    // Pops everything above the matching '(' to the output, then the following j--
                    // discards the '(' itself, so neither parenthesis reaches StackArray.
                    case ')':
                        //左右対応する括弧があるまでアンスタックする
                        while (MarkArray[j] != "(")
                        {
                            StackArray[posti] = MarkArray[j];
                            posti++;
                            j--;
                        }
                        j--;
                        break;
                    default:
                        //ここからアンスタック
                        bool ChangeFlag = false;
                        // Pops entries whose priority is at least the incoming token's and stops
                        // at a lower one; a '(' has priority 1, below every token reaching here.
                        // Because equal priorities pop, ^ groups left to right: "2^3^2" gives
                        // (2^3)^2 = 64.
                        while (j > 0 && !ChangeFlag)
                        {
                            //自分の順位以下の順位をアンスタック
                            if (AnalyzeCodeArray[i] <= MarkPriority[j])
                            {
                                StackArray[posti] = MarkArray[j];
                                posti++;
                                j--;
                            }
                            else
                            {
                                ChangeFlag = true;
                            }
                        }
                        j++;
                        MarkArray[j] = CodeArray[i];
                        MarkPriority[j] = AnalyzeCodeArray[i];
                        break;
                }
            }
            //残った演算子をアンスタック
            for (; j > 0; j--)
            {
                // Remaining stack entries go to the output from top to bottom.
                StackArray[posti] = MarkArray[j];
                posti++;
            }

            //逆ポーランドが終了
            //演算解析開始

            int arrayI;
            // Any exception during evaluation, for instance double.Parse on a lone "." token, is
            // reported as ErrorOthers.
            try
            {
                arrayI = 0;
                string symbols = "+-*/%^sScCtT";

                // decArray is the value stack and arrayI its size. A number is parsed and pushed;
                // an operator needs two values, combines them into the lower slot and shrinks the
                // stack by one. Example: 1 2 3 * + leaves 7 in decArray[0].
                for (i = 0; i < posti; i++)
                {
                    if (symbols.Contains(StackArray[i][0]))
                    {
                        //逆ポーランド記法から演算子を抜き出して
                        //arrayIからその分を演算し、演算分だけ実質配列要素を減らして、
                        //結果が残った配列の番号を修正する
                        if (arrayI < 2)
                        {
                            return StatusCode.ErrorArrayCalcBreak;
                        }
                        switch (StackArray[i][0])
                        {
                            //2項演算子
                            case '+':
                                decArray[arrayI - 2] += decArray[arrayI - 1];
                                break;
                            case '-':
                                decArray[arrayI - 2] -= decArray[arrayI - 1];
                                break;
                            case '*':
                                decArray[arrayI - 2] *= decArray[arrayI - 1];
                                break;
                            case '/':
                                // Both / and % return ErrorDivideByZero for a zero divisor instead
                                // of producing an infinity or NaN.
                                if (decArray[arrayI - 1] == 0)
                                {
                                    return StatusCode.ErrorDivideByZero;
                                }
                                decArray[arrayI - 2] /= decArray[arrayI - 1];
                                break;
                            case '%':
                                if (decArray[arrayI - 1] == 0)
                                {
                                    return StatusCode.ErrorDivideByZero;
                                }
                                decArray[arrayI - 2] %= decArray[arrayI - 1];
                                break;
                            case '^':
                                decArray[arrayI - 2] = Math.Pow(decArray[arrayI - 2], decArray[arrayI - 1]);
                                break;
                            //1項演算子
                            case 's':
                                // The left operand is the 0 inserted before each function letter,
                                // so += leaves just the function value; angles are in radians, as
                                // Math.Sin expects.
                                decArray[arrayI - 2] += Math.Sin(decArray[arrayI - 1]);
                                break;
                            case 'S':
                                // Math.Asin and Math.Acos yield NaN for arguments outside -1..1
                                // without throwing, so such a result still ends with Success.
                                decArray[arrayI - 2] += Math.Asin(decArray[arrayI - 1]);
                                break;
                            case 'c':
                                decArray[arrayI - 2] += Math.Cos(decArray[arrayI - 1]);
                                break;
                            case 'C':
                                decArray[arrayI - 2] += Math.Acos(decArray[arrayI - 1]);
                                break;
                            case 't':
                                decArray[arrayI - 2] += Math.Tan(decArray[arrayI - 1]);
                                break;
                            case 'T':
                                decArray[arrayI - 2] += Math.Atan(decArray[arrayI - 1]);
                                break;
                        }
                        //演算終了
                        //デクリメント
                        arrayI--;
                    }
                    else
                    {
                        //十進数文字列をdouble型データに変換しdecArrayに代入する
                        decArray[arrayI] = double.Parse(StackArray[i]);
                        arrayI++;
                    }
                }
                // The result is taken from the bottom of the value stack.
                mAnswer = decArray[0];
                return StatusCode.Success;
            }
            catch (Exception)
            {
                return StatusCode.ErrorOthers;
            }
        }

        /// <summary>
        /// Order matters: asin, acos and atan are replaced before sin, cos and tan, otherwise
        /// "asin" would become "as" and then fail as an illegal letter. PI becomes P and Na becomes
        /// N; D and d are already single letters.
        /// </summary>
        private string textReplace(string expression)
        {
            expression = expression.Replace("asin", "S");
            expression = expression.Replace("sin", "s");
            expression = expression.Replace("acos", "C");
            expression = expression.Replace("cos", "c");
            expression = expression.Replace("atan", "T");
            expression = expression.Replace("tan", "t");
            expression = expression.Replace("PI", "P");
            expression = expression.Replace("Na", "N");
            return expression;
        }

        /// <summary>
        /// Counts '.', P, D, d and N as digits alongside 0-9, so decimal points and the constant
        /// and variable letters join the surrounding number token.
        /// </summary>
        private bool IsDigit(char c)
        {
            bool bcalc = false;
            string str = "0123456789";
            if (str.Contains(c))
            {
                bcalc = true;
            }
            if (c == '.')
            {
                bcalc = true;
            }
            if (c == 'P')
            {
                bcalc = true;
            }
            if (c == 'D' || c == 'd' || c == 'N')
            {
                bcalc = true;
            }
            return bcalc;
        }

        /// <summary>
        /// Returns the last successful result; after an error it still holds the earlier value, or
        /// 0 if none.
        /// </summary>
        internal double getAnswer()
        {
            return mAnswer;
        }

        /// <summary>
        /// Text set by the last error code stored in prStatus; null until an error has been stored.
        /// </summary>
        internal string getMessage()
        {
            return mMessage;
        }

    }
}
