/*
 * Joins an error mask and a local code into one number by concatenating their decimal digits, and
 * returns it only if it appears in a list filled on the first call from the class's public fields;
 * any other result becomes UNKNOWN_ERROR.
 */
using System;
using System.Collections.Generic;


namespace Miretra.Errors
{
    public static class ErrorManager
    {
        public const int UNKNOWN_ERROR = 99999;
        public const int NO_ERROR = 0;
        static int globalCodeError;
 
 
        public enum ErrorMasks
        {
            API_ERROR = 10
            
        }
 


        /// <summary>
        /// Reflection fills this with the values of the public constants, 99999 and 0; private
        /// fields such as this list are not included.
        /// </summary>
        static List<int> listError = new List<int>();


        public static int GetErrorCode(int errorMask, int localCode)
        {
            //initialize enumeration
            if (listError.Count == 0)
                foreach (System.Reflection.FieldInfo f in typeof(Miretra.Errors.ErrorManager).GetFields()) 
                    listError.Add((int)f.GetValue(f));

            string globalCodeText;
            // A local code of -1 gives a negative code: mask 10 builds "-10001", which parses to
            // -10001.
            if (localCode == -1)//for only error's mask 
                globalCodeText = "-" + errorMask.ToString()+ "00"+ Math.Abs(localCode).ToString();
            else
                globalCodeText = errorMask.ToString() + localCode.ToString();
            
            

            int _globalCode = Convert.ToInt32(globalCodeText);

            if (listError.Contains(_globalCode))
                globalCodeError = _globalCode;
            else
                return UNKNOWN_ERROR;


            return globalCodeError;
        }
    }
}
