using System;
using System.Net;

namespace UpdaterProject.Classes
{
    class CheckConnection
    {
        /// <summary>
        /// Any exception during the lookup is swallowed and reported as false, meaning no
        /// connection.
        /// </summary>
        public static Boolean OK()
        {
            try
            {
                Dns.GetHostEntry("");
                return true;
            }
            catch
            {
                return false;
            } 
            
           
        }
    }
}
