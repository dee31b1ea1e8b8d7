/*
 * Validates text typed as numbers: whether it parses as an integer or double, whether it is a
 * multiple of 0.5, and whether its value reaches ten to a given power, plus the same half-step
 * conversion as ValueChage.HenkanLen. The parse calls follow the current culture, and no method
 * keeps state.
 */
using System;
using System.Windows.Forms;


namespace nordaZa
{
    public class ValueCheck
    {
        /// <summary>
        /// テキストが整数に変更できるか確認
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool IntCheck(string number)
        {
            int value1 = 0;
            // TryParse returns false for empty, decimal or out-of-range text such as "1.5" or
            // "3000000000".
            if (int.TryParse(number, out value1))
            {
                //整数
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// テキストが浮動小数に変更できるか確認
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool numCheck(string number)
        {
            double value1 = 0;
            if (double.TryParse(number, out value1))
            {
                //浮動小数
                return true;
            }
            else
            {
                return false;
            }
           
        }

        /// <summary>
        /// テキストが浮動小数に変更できるか確認
        /// 0.5単位かどうか
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool halfNumCheck(string number)
        {
            double value1 = 0;
            if (double.TryParse(number, out value1))
            {                
                //浮動小数
                if (double.Parse(number) % 0.5 == 0)
                {
                    return true;
                }
                else
                {               
                    return false;
                }
            }
            else
            {
                //浮動小数ではない
                return false;
            }

        }

        /// <summary>
        /// ０のつけたによって少数第一位以下がすべて０ならｆａｌｓｅ
        /// </summary>
        /// <param name="number"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool digitCheck(string number, int d)
        {
            int temp = 1;
            for (int i = 0; i < d; i++)
            {
                // Builds ten to the power d; d of 0 or less leaves temp at 1.
                temp *= 10;
            }
            float f = float.Parse(number);

            // True only when the value is at least 10^d. Example: with d 2, "150" gives 1.5 and
            // true, "50" gives 0.5 and false. Text that is not a number makes float.Parse throw.
            if (f / temp < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 0.5mに変更
        /// </summary>
        /// <param name="strLen"></param>
        /// <returns></returns>
        public string HenkanLen(string strLen)
        {
            //0.4m＞＞0.0
            //4.5m＞＞4.5
            //0.5m＞＞0.5
            //小数点が無い整数は、小数以下0として扱う
            if (strLen.IndexOf(".") < 0)
            {
                // Same steps as ValueChage.HenkanLen: "4.7" returns "4.5", "0.4" returns "0.0".
                strLen = strLen + ".0";
            }
            int recIndex = strLen.IndexOf(".");
            string strFutenBelow = strLen.Substring(recIndex + 1);
            string strFuten = strLen.Substring(0, recIndex);

            //小数第1位で判定する
            if (int.Parse(strFutenBelow.Substring(0, 1)) < 5)
            {
                strFutenBelow = "0";
            }
            else
            {
                strFutenBelow = "5";
            }
            return strFuten + "." + strFutenBelow;
        }


    }
}
