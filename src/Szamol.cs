/*
 * Exports static functions through DllExport so unmanaged callers can use them. Each function
 * takes semicolon-separated text or plain integers. One function counts the distinct non-empty
 * entries. Two functions sum the minutes of periods written as "HH:MM?HH:MM": one returns the
 * total as an int, the other as formatted text. The last function turns a minute count into a pay.
 * The functions share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using RGiesecke.DllExport;

namespace Szamol
{
    public class Szamol
    {
        [DllExport]
        public static int KulonbozoNapok(string _napok)
        {
            // Empty pieces from ";;" or a trailing ";" are skipped below. Matching is exact and
            // case-sensitive, so "a;b;a;" gives 2.
            String[] napok = _napok.Split(new char[] { ';' });
            List<String> kulonbozoNapok = new List<String>();
            foreach (string nap in napok)
            {
                if (!String.IsNullOrEmpty(nap))
                {
                    if (!kulonbozoNapok.Contains(nap)) kulonbozoNapok.Add(nap);
                }
            }
            return kulonbozoNapok.Count;
        }

        [DllExport]
        public static int MunkaidoSzamitasI(string _munkaidok)
        {
            String[] idoszakok = _munkaidok.Split(new char[] { ';' });
            DateTime kezdesIdo, vegeIdo;
            int munkaido = 0;
            foreach (string idoszak in idoszakok)
            {
                if (!String.IsNullOrEmpty(idoszak))
                {
                    try
                    {
                        // The character at index 5 is never read, so any separator works:
                        // "08:00-12:30" gives 270 minutes. A piece shorter than 11 characters
                        // makes Substring throw, which returns -1. Both times fall on the same
                        // day, so an end before its start subtracts minutes.
                        kezdesIdo = DateTime.ParseExact("20130124 " + idoszak.Substring(0, 5) + ":00", "yyyyMMdd HH:mm:ss", null);
                        vegeIdo = DateTime.ParseExact("20130124 " + idoszak.Substring(6, 5) + ":00", "yyyyMMdd HH:mm:ss", null);
                    }
                    catch (FormatException)
                    {
                        return -1;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return -1;
                    }
                    TimeSpan idotartam = vegeIdo - kezdesIdo;
                    munkaido += (int) idotartam.TotalMinutes;
                }
            }
            return munkaido;
        }

        [DllExport]
        public static string MunkaidoSzamitasS(string _munkaidok)
        {
            string[] idoszakok = _munkaidok.Split(new char[] { ';' });
            DateTime kezdesIdo, vegeIdo;
            int munkaido = 0;
            foreach (string idoszak in idoszakok)
            {
                if (!String.IsNullOrEmpty(idoszak))
                {
                    try
                    {
                        kezdesIdo = DateTime.ParseExact("20130124 " + idoszak.Substring(0, 5) + ":00", "yyyyMMdd HH:mm:ss", null);
                        vegeIdo = DateTime.ParseExact("20130124 " + idoszak.Substring(6, 5) + ":00", "yyyyMMdd HH:mm:ss", null);
                    }
                    catch (FormatException)
                    {
                        return "Hiba a számítás során! Az érvényes időformátum: HH:MM!";
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return "Hiba a számítás során! Az érvényes időformátum: HH:MM!";
                    }
                    TimeSpan idotartam = vegeIdo - kezdesIdo;
                    munkaido += (int) idotartam.TotalMinutes;
                }
            }
            // The result depends on the total. 45 gives minutes only, 120 gives hours only, and
            // 270 gives "4 óra 30 perc".
            if (munkaido == 0) return "Nem volt mérhető időtöltés.";
            if (munkaido / 60 == 0) return String.Format("{0} perc", munkaido % 60);
            if (munkaido % 60 == 0) return String.Format("{0} óra", munkaido / 60);
            return String.Format("{0} óra {1} perc", munkaido / 60, munkaido % 60);
        }

        [DllExport]
        public static int BerSzamitas(int munkaido, int oraDij, int kiszallasiDij, int kiszallasok)
        {
            // The leftover minutes are multiplied before dividing by 60. For 90 minutes at 1000
            // per hour, this gives 1000 + 30*1000/60 = 1500, plus the trip fees.
            return ((munkaido / 60) * oraDij) + (munkaido % 60) * oraDij / 60 + (kiszallasok * kiszallasiDij);
        }
    }
}
