/*
 * Holds five integer settings and one boolean in private fields, each behind a read-write property
 * that returns or stores the value unchanged. No range check, unit or relation between the fields
 * is enforced. A new instance reads 0 for every int and false for RemoveDriverWeight until a
 * caller assigns them.
 */
using System.Management;

namespace configIni
{
    public class zbzlConfigData
    {
        private int stableWeight;

        private int testMethod;

        private int statbleTime;

        private int loadometer;

        private int loadometerXz;

        private bool removeDriverWeight;      //去除驾驶员重量

        public int StableWeight
        {
            get
            {
                return stableWeight;
            }
            set
            {
                stableWeight = value;
            }
        }

        public int TestMethod
        {
            get
            {
                return testMethod;
            }
            set
            {
                testMethod = value;
            }
        }

        /// <summary>
        /// The property and its field both keep this spelling, so callers have to write
        /// StatbleTime, not StableTime.
        /// </summary>
        public int StatbleTime
        {
            get
            {
                return statbleTime;
            }
            set
            {
                statbleTime = value;
            }
        }

        public int Loadometer
        {
            get
            {
                return loadometer;
            }
            set
            {
                loadometer = value;
            }
        }

        public int LoadometerXz
        {
            get
            {
                return loadometerXz;
            }
            set
            {
                loadometerXz = value;
            }
        }

        public bool RemoveDriverWeight
        {
            get
            {
                return removeDriverWeight;
            }
            set
            {
                removeDriverWeight = value;
            }
        }
    }
}
