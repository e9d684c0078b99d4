/*
 * Reports the security check as passed.
 */
using UnityEngine;
using System;
using SelbeRio.Data;

namespace SelbeRio.Interface
{
    [Obsolete]
    public class Security
    {
        public static int[] data;
        public static bool alreadyChecked = false;


        /// <summary>
        /// Returns true without reading data or alreadyChecked.
        /// </summary>
        public static bool checkSecurity()
        {
            return true;

        }
    }
}
