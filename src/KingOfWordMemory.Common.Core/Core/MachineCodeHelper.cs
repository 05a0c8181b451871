/*
 * Builds one hardware fingerprint shared by the whole process. The static constructor runs once
 * and queries five WMI classes. From every instance of each class it appends one property into the
 * board, CPU, BIOS, disk or MAC string on the shared CurrentMachineCode instance. ToString joins
 * those five strings in a fixed order, and Hash turns that text into a SHA-384 digest string. If
 * any query or property read throws, all five strings are replaced by fresh GUIDs, so Hash then
 * differs on every run.
 */
#define CODE_ANALYSIS
namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Management;
    using System.Security.Cryptography;
    using System.Text;
    using System.Timers;
    using System.Runtime.CompilerServices;
    using System.Linq;

   public partial class MachineCodeHelper
    {
        /// <summary>
        /// The single shared instance, created and filled by the static constructor before any
        /// member of the class is first used.
        /// </summary>
        private static MachineCodeHelper currentMachineCode;

        /// <summary>
        /// processor id.
        /// </summary>
        private string cpuID;

        /// <summary>
        /// base board id.
        /// </summary>
        private string baseBoardID;

        /// <summary>
        /// Hard disk id.
        /// </summary>
        private string hardDiskID;

        /// <summary>
        /// bios id.
        /// </summary>
        private string biosID;

        /// <summary>
        /// mac.
        /// </summary>
        private string mac;

        /// <summary>
        /// The private setter keeps outside callers from replacing the shared instance; they can
        /// still change its parts through the public property setters.
        /// </summary>
        public static MachineCodeHelper CurrentMachineCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return currentMachineCode; } [MethodImpl(MethodImplOptions.NoInlining)] private set        {
                currentMachineCode = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // There are no separators and the order is fixed (CPU, board, BIOS, disk, MAC), so
            // reordering these terms or changing any one part changes Hash.
            return this.CpuID + this.BaseBoardID + this.BiosID + this.HardDiskID + this.Mac;
        }

        /// <summary>
        /// ctro static
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static MachineCodeHelper()
        {
            // Every part starts at string.Empty so that a class with no instances leaves "" rather
            // than null, and the Trim calls below don't throw.
            CurrentMachineCode = new MachineCodeHelper
            {
                BaseBoardID = string.Empty,
                BiosID = string.Empty,
                CpuID = string.Empty,
                HardDiskID = string.Empty,
                Mac = string.Empty,
            };

            ManagementObjectCollection mgmtClass;

            try
            {
                // GetInstances returns all instances of the management class. Each instance is
                // appended through the format string I(1868), and the joined text is trimmed once
                // after the loop.
                mgmtClass = new ManagementClass(I(1834)).GetInstances();
                var tmpList = mgmtClass.Cast<ManagementBaseObject>().Where(mo1 => true);
                var mo = default(ManagementBaseObject);
                foreach (var item in tmpList)
                {
                    mo = item;
                    // A null property Value makes ToString throw here, which jumps to the catch
                    // block and discards every part gathered so far.
                    CurrentMachineCode.BaseBoardID += string.Format(I(1868), mo.Properties[I(1880)].Value.ToString().Trim());
                }

                // Trim removes whitespace only at the two ends of the joined string, not between
                // the entries of separate instances.
                CurrentMachineCode.BaseBoardID = CurrentMachineCode.BaseBoardID.Trim();

                // The CPU query follows the same pattern but reads property I(1942); board, BIOS
                // and disk all read I(1880).
                mgmtClass = new ManagementClass(I(1908)).GetInstances();
                tmpList = mgmtClass.Cast<ManagementBaseObject>().Where(mo2 => true);
                foreach (var item in tmpList)
                {
                    mo = item;
                    CurrentMachineCode.CpuID += string.Format(I(1868), mo.Properties[I(1942)].Value.ToString().Trim());
                }

                CurrentMachineCode.CpuID = CurrentMachineCode.CpuID.Trim();

                mgmtClass = new ManagementClass(I(1968)).GetInstances();
                tmpList = mgmtClass.Cast<ManagementBaseObject>().Where(mo3 => true);
                foreach (var item in tmpList)
                {
                    mo = item;
                    CurrentMachineCode.BiosID += string.Format(I(1868), mo.Properties[I(1880)].Value.ToString().Trim());
                }

                CurrentMachineCode.BiosID = CurrentMachineCode.BiosID.Trim();

                mgmtClass = new ManagementClass(I(1992)).GetInstances();
                tmpList = mgmtClass.Cast<ManagementBaseObject>().Where(mo4 => true);
                foreach (var item in tmpList)
                {
                    mo = item;
                    CurrentMachineCode.HardDiskID += string.Format(I(1868), mo.Properties[I(1880)].Value.ToString().Trim());
                }

                CurrentMachineCode.HardDiskID = CurrentMachineCode.HardDiskID.Trim();

                mgmtClass = new ManagementClass(I(2034)).GetInstances();
                tmpList = mgmtClass.Cast<ManagementBaseObject>().Where(mo5 => true);
                foreach (var item in tmpList)
                {
                    mo = item;
                    // Every instance returned is included, in the order GetInstances yields them,
                    // so several entries produce one longer concatenation.
                    CurrentMachineCode.Mac += string.Format(I(1868), mo.Properties[I(2104)].Value.ToString().Trim());
                }

                CurrentMachineCode.Mac = CurrentMachineCode.Mac.Trim();
            }
            catch (Exception ex)
            {
                // A failure anywhere in the try block overwrites all five parts, including ones
                // already read, with new random GUIDs, and the exception is then logged.
                CurrentMachineCode.BaseBoardID = System.Guid.NewGuid().ToString();
                CurrentMachineCode.BiosID = System.Guid.NewGuid().ToString();
                CurrentMachineCode.CpuID = System.Guid.NewGuid().ToString();
                CurrentMachineCode.HardDiskID = System.Guid.NewGuid().ToString();
                CurrentMachineCode.Mac = System.Guid.NewGuid().ToString();
                SimpleLogHelper.Log(ex);
            }
        }

        /// <summary>
        /// Gets or sets processor id.
        /// </summary>
        public string CpuID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.cpuID; }

            // Because the setters are public, changing any part afterwards changes ToString and
            // Hash for every reader of CurrentMachineCode.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.cpuID = value; }
        }

        /// <summary>
        /// Gets or sets base board id.
        /// </summary>
        public string BaseBoardID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.baseBoardID; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.baseBoardID = value; }
        }

        /// <summary>
        /// Gets or sets hard disk id.
        /// </summary>
        public string HardDiskID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.hardDiskID; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.hardDiskID = value; }
        }

        /// <summary>
        /// Gets or sets bios id.
        /// </summary>
        public string BiosID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.biosID; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.biosID = value; }
        }

        /// <summary>
        /// Gets or sets mac.
        /// </summary>
        public string Mac
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.mac; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.mac = value; }
        }

        /// <summary>
        /// Gets hash.
        /// </summary>
        public string Hash
        {
            // Hash is recomputed on every read from the current part values; nothing is cached.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.Get_SHA_Method2(this.ToString()); }
        }

        /// <summary>
        /// Computes the SHA-384 hash of the source as a hex string.
        /// </summary>
        /// <param name="strSource">
        /// The str source.
        /// </param>
        /// <returns>
        /// The hex string of the hash.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Get_SHA_Method2(string strSource)
        {
            // GetEncoding throws if the platform doesn't know the name I(2184). The bytes depend
            // on that encoding, so changing it changes every Hash.
            byte[] result = Encoding.GetEncoding(I(2184)).GetBytes(strSource);
            // SHA-384 always yields a 48-byte digest, whatever the input length.
            var sha = new SHA384CryptoServiceProvider();
            byte[] output = sha.ComputeHash(result);
            // BitConverter.ToString writes each byte as two upper-case hex digits joined by
            // hyphens, e.g. "0A-FF". Every occurrence of I(2220) is then removed from that text.
            return BitConverter.ToString(output).Replace(I(2220), string.Empty);
        }
    }
}
