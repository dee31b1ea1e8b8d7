/*
 * Converts numeric strings into display strings: truncating to one decimal, truncating to a whole
 * number, or snapping the first decimal digit down to .0 or .5. Each method works alone on its
 * argument and keeps no state.
 */
using System;

namespace nordaZa
{
    public class ValueChage
    {
        /// <summary>
        /// 0.x984564を0.9で文字列で返す
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public string funcFloor(string v)
        {
            //文字列を浮動小数に
            double d = double.Parse(v);
            // Example: "0.984564" becomes 9.84564, floors to 9, and divides back to 0.9, shown as
            // "0.9". Floor rounds toward negative infinity, so "-0.25" gives "-0.3".
            d = d * 10;
            //小数以下を切り捨て(浮動小数で返る)
            d = Math.Floor(d);
            d = d / 10;
            //小数点1点目まで保存して画面表示
            return string.Format("{0:0.0}", d);
        }

        /// <summary>
        /// ０を小数点まで返す
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public string funcFloor2(string v)
        {
            //文字列を浮動小数に
            double d = double.Parse(v);
            //小数以下を切り捨て(浮動小数で返る)
            d = Math.Floor(d);
            //整数部分のみ文字列にする
            return string.Format("{0:0}", d);
        }


        /// <summary>
        /// 0.5に変換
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
                // Only the first decimal digit counts: "4.7" gives "4.5", "0.4" gives "0.0", and
                // "3" becomes "3.0" first.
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
