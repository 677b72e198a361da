/*
 * Stores one string in a private field behind a plain read-write property, which stays null until
 * set.
 */
using System.Management;

namespace configIni
{
    public class dorvavoInterfaceData
    {
        private string url;                        //大类学习机url

        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }
    }
}
