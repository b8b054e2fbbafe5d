/*
 * Produces and checks Persian-calendar dates as zero-padded "yyyy/mm/dd" strings, using one
 * PersianCalendar instance and the local clock. now supplies today. CreateRespDate walks today
 * forward by a number of days and passes the result through redif to restore padding.
 * CheckRespDate compares a given date with today and tomorrow. CheckDate and the substring slicing
 * elsewhere rely on the padded layout that now and redif produce.
 */
using System;

namespace FramWork
{
    public class ClsPersianDate
    {

        System.Globalization.PersianCalendar sd = new System.Globalization.PersianCalendar();
        /// <summary>
        /// DateTime.Now is read once so month and day come from the same instant; for example,
        /// month 3, day 7 of 1402 gives "1402/03/07".
        /// </summary>
        public string now()
        {
            DateTime n = DateTime.Now;
            string m, d;
            if (System.Convert.ToInt16(sd.GetMonth(n)) >= 10)
                m = sd.GetMonth(n).ToString();
            else
                m = "0" + sd.GetMonth(n).ToString();

            if (System.Convert.ToInt16(sd.GetDayOfMonth(n)) >= 10)
                d = sd.GetDayOfMonth(n).ToString();
            else
                d = "0" + sd.GetDayOfMonth(n).ToString();

            return sd.GetYear(n).ToString() + "/" + m + "/" + d;
        }

        /// <summary>
        /// Pads a slash-separated date by slash positions: "1402/3/7" becomes "1402/03/07", and a
        /// two-digit year gains the prefix "13", so "02/3/7" becomes "1302/03/07".
        /// </summary>
        public string redif(string NDate)
        {
            string y = "", m = "", d = "";
            int sla1 = NDate.IndexOf('/');
            int sla2 = NDate.LastIndexOf('/');
            if (sla1 == 2)
            {
                y = "13" + NDate[0] + NDate[1];
            }
            else if (sla1 == 4)
            {
                y = NDate[0].ToString() + NDate[1] + NDate[2] + NDate[3];
            }

            if (sla2 == 7 || (sla1 == 2 && sla2 == 5))
            {
                m = NDate[sla1 + 1].ToString() + NDate[sla1 + 2];
            }
            else if (sla2 - sla1 == 2)
            {
                m = "0" + NDate[sla1 + 1];
            }


            if (NDate.Length - sla2 == 2)
            {
                d = "0" + NDate[sla2 + 1];
            }
            else if (NDate.Length - sla2 == 3)
            {
                d = NDate[sla2 + 1].ToString() + NDate[sla2 + 2];
            }

            // An empty input leaves both slash positions at -1, so no branch above indexes it and
            // "" is returned instead of "//".
            if (NDate == "")
                return "";
            else
                return y + "/" + m + "/" + d;
        }
        /// <summary>
        /// Uses the same two-digit padding as now, giving 24-hour "hh:mm:ss".
        /// </summary>
        public string Time()
        {
            DateTime n = DateTime.Now;
            string h, mi, s;

            if (System.Convert.ToInt16(sd.GetHour(n)) >= 10)
                h = sd.GetHour(n).ToString();
            else
                h = "0" + sd.GetHour(n).ToString();

            if (System.Convert.ToInt16(sd.GetMinute(n)) >= 10)
                mi = sd.GetMinute(n).ToString();
            else
                mi = "0" + sd.GetMinute(n).ToString();

            if (System.Convert.ToInt16(sd.GetSecond(n)) >= 10)
                s = sd.GetSecond(n).ToString();
            else
                s = "0" + sd.GetSecond(n).ToString();

            return h + ":" + mi + ":" + s;
        }

        /// <summary>
        /// Reads year, month and day from fixed offsets 0, 5 and 8; a short or non-numeric string
        /// throws and is reported as false.
        /// </summary>
        public bool CheckDate(string Date)
        {
            int y, m, d;
            bool ok = true;
            try
            {
                y = System.Convert.ToInt32(Date.Substring(0, 4));
                m = System.Convert.ToInt32(Date.Substring(5, 2));
                d = System.Convert.ToInt32(Date.Substring(8, 2));

                // Months 1-6 allow 31 days, months 7-11 allow 30 and month 12 allows 29, so
                // "1402/07/31" fails.
                if (y == 0 || m == 0 || m > 12 || d == 0 || d > 31 || (m > 6 && d == 31) || (m == 12 && d == 30))
                    ok = false;
                // Day 30 of month 12 is accepted only when the year leaves remainder 3 on division
                // by 4: 1403 passes and 1402 fails.
                if ((y % 4 == 3) && (m == 12) && (d == 30))
                    ok = true;
                return ok;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds Day days to today, one month per pass. Each pass either lands inside the current
        /// month and stops, or uses up the month's remaining days and moves to day 1 of the next
        /// month. A Day of zero or less returns today.
        /// </summary>
        public string CreateRespDate(int Day)
        {
            int y, m, d;
            string today = now();
            y = System.Convert.ToInt32(today.Substring(0, 4));
            m = System.Convert.ToInt32(today.Substring(5, 2));
            d = System.Convert.ToInt32(today.Substring(8, 2));
            while (Day > 0)
            {
                if ((d + Day) < 30)
                {
                    d = d + Day;
                    break;
                }
                else if ((d + Day) == 30 && ((m > 6 && m < 12) || (m == 12 && y % 4 == 3)))
                {
                    d = d + Day;
                    break;
                }
                else if ((d + Day) <= 31 && (m >= 1 && m < 7))
                {
                    d = d + Day;
                    break;
                }
                else if (m < 7)
                {
                    // Leaving day d of a 31-day month consumes 32 - d days; from 1402/06/25 with
                    // Day 10 this leaves 3, and the loop ends on 1402/07/04.
                    Day = Day - (32 - d);
                    m++;
                    d = 1;
                }
                else if ((m > 6 && m < 12) || (m == 12 && y % 4 == 3))
                {
                    Day = Day - (31 - d);
                    if (m < 12)
                        m++;
                    else
                    {
                        y++;
                        m = 1;
                    }
                    d = 1;
                }
                else if (m == 12)
                {
                    // A 29-day month 12 consumes 30 - d days and rolls over to day 1 of month 1 of
                    // the next year.
                    Day = Day - (30 - d);
                    y++;
                    m = 1;
                    d = 1;
                }
            }
            // The parts are unpadded here, so redif restores the layout that now produces.
            return (redif((y.ToString() + "/" + m.ToString() + "/" + d.ToString())));
        }

        /// <summary>
        /// Returns 1 when RespDate is today or earlier, 2 when it is tomorrow and 3 when later.
        /// Dates are compared as yyyymmdd integers, so "1402/07/04" becomes 14020704; this ordering
        /// relies on zero-padded month and day.
        /// </summary>
        public int CheckRespDate(string RespDate)
        {
            int Status;
            string today = now();
            int NowDate = System.Convert.ToInt32(today.Substring(0, 4) + today.Substring(5, 2) + today.Substring(8, 2));
            int Tomorrow = System.Convert.ToInt32(CreateRespDate(1).Replace("/", ""));
            int RDate = System.Convert.ToInt32(RespDate.Substring(0, 4) + RespDate.Substring(5, 2) + RespDate.Substring(8, 2));


            if (NowDate >= RDate)
                Status = 1;
            else if (Tomorrow == RDate)
                Status = 2;
            else
                Status = 3;

            return Status;
        }
    }
}
