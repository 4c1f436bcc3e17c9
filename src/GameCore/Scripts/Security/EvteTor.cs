using System;
using UnityEngine;

public static class EvteTor
{
    public static string dateKeyValue;
    public static string dateKeyValue2;

    /// <summary>
    /// Shared by Check and Check2; each call resets it before deciding whether to return a key.
    /// </summary>
    static bool checkIn = false;

    static int limitYear = 2022;
    static int limitMonth = 1;
    static int limitDay = 1;


    static bool isInit = false;

    static bool isInit2 = false;

    /// <summary>
    /// Computes dateKeyValue only on the first call, so later calls keep the key made on that first
    /// day even if the date has changed since.
    /// </summary>
    static void Init()
    {
        if (!isInit)
        {
            isInit = true;

            // addCodeChar must be filled before EncodeValueKEY runs, because the encoder reads it
            // for positions 1 through 7.
            addCodeChar = new char[] { '0', '0', '0', '0', '0', '0', '0', '0' };

            dateKeyValue = EncodeValueKEY(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
       
    }

    static void Init2()
    {
        if (!isInit2)
        {
            isInit2 = true;

            addCodeChar = new char[] { '0', '0', '0', '0', '0', '0', '0', '0' };

            dateKeyValue2 = EncodeValueKEY(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

    }

    /// <summary>
    /// Builds the last digit of m*day followed by year:month:day, then shifts every character.
    /// </summary>
    static string EncodeValueKEY(int year, int month, int day)
    { 
        int m = 0;
        string codeYear = "";

        if (month == 10)
        {
            m = 7;
        }
        else
        {
            m = month;
        }

        // Example: month 4 and day 5 give 20, so the string starts with "0".
        codeYear = (m*day).ToString();

        codeYear = codeYear.Substring(codeYear.Length - 1);

        codeYear += year.ToString() + ":" + month.ToString() + ":" + day.ToString();

        char[] charArrayStr = codeYear.ToCharArray();

        int baseValue = 0;
        // baseValue keeps the first character's code from before it is shifted.
        baseValue = charArrayStr[0];
        for (int i = 0; i < charArrayStr.Length; i++)
        {
            if (i == 0)
            {
                charArrayStr[i] = (char)(charArrayStr[i] + 30);

            }
            else if (i < addCodeChar.Length)
            {

                // Adds 17 plus a position-based offset from 0 to 14; positions before
                // addCodeChar.Length also mix in that entry's code.
                charArrayStr[i] = (char)(charArrayStr[i] + 17 + ((baseValue + 7) * i + addCodeChar[i]) % 15);
            }
            else
            {

                charArrayStr[i] = (char)(charArrayStr[i] + 17 + ((baseValue + 7) * i) % 15);
            }
        }

        return new string(charArrayStr);
    }

    static char[] addCodeChar ;

    static string unityVersion = "2017.2.0f3"; //license ver


    public static string Check()
    {
        checkIn = false;

        // A key is returned only while the current time is at or before the limit and the running
        // engine version matches exactly; otherwise the result is an empty string.
        if (DateTime.Now <= new DateTime(limitYear, limitMonth, limitDay) && Application.unityVersion == unityVersion)
        {
            checkIn = true;
        }

        if (checkIn)
        {
            Init();

            return dateKeyValue;
        }
        else
        {
            return  "";
        }

    }

    public static string Check2()
    {
        checkIn = false;


        // Unlike Check, Check2 applies no date limit and compares only the engine version.
        if (Application.unityVersion == unityVersion)
        {
            checkIn = true;
        }

        if (checkIn)
        {
            Init2();

            return dateKeyValue2;
        }
        else
        {
            return "";
        }

    }

}
