// Stand-in for the carrier's own servers: the data folder they keep. METERS holds one file per
// registered meter (<account>_<meter>.xml, the registration as accepted), RANGES.txt the air
// waybill range blocks given to the meters (account/meter, tab, block of 100,000,000 numbers),
// DOWNLOADS/<download type> the data the carrier publishes for each download, INSTALLS/<install
// id> the files of each install package and INSTALLS/<install id>.txt what the install is (lines
// name=value: SoftwareVersion, AccountNumber, MeterNumber, DSSystem, PackageType, Priority), QUEUE
// the admin transactions handed in (a software notification tells of an install run) and EULA the
// EULA notices received, UPLOADS the shipments the engine uploaded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.CarrierServer
{
    internal sealed class CarrierData
    {
        internal const long RangeSize = 100000000L;

        private readonly object sync = new object();

        internal CarrierData(string root)
        {
            Root = root;
        }

        internal string Root { get; private set; }

        internal string Folder(string name)
        {
            return Path.Combine(Root, name);
        }

        /// <summary>
        /// Lays down the files of the seed folder that the data folder lacks.
        /// </summary>
        internal void Seed(string seedFolder)
        {
            Directory.CreateDirectory(Root);
            if (!Directory.Exists(seedFolder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(seedFolder, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(Root, file.Substring(seedFolder.Length).TrimStart(Path.DirectorySeparatorChar));
                if (!File.Exists(target))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
            }
        }

        private string MeterFile(string account, string meter)
        {
            return Path.Combine(Folder("METERS"), Safe(account) + "_" + Safe(meter) + ".xml");
        }

        internal bool IsRegistered(Account account)
        {
            return account != null && !string.IsNullOrWhiteSpace(account.AccountNumber) && !string.IsNullOrWhiteSpace(account.MeterNumber)
                && File.Exists(MeterFile(account.AccountNumber.Trim(), account.MeterNumber.Trim()));
        }

        /// <summary>
        /// Gives the account a meter number one above the highest the carrier has given and keeps
        /// the registration.
        /// </summary>
        internal void Register(AutoConfigRequest request)
        {
            lock (sync)
            {
                Directory.CreateDirectory(Folder("METERS"));
                long highest = Directory.GetFiles(Folder("METERS"), "*_*.xml")
                    .Select(f => Path.GetFileNameWithoutExtension(f))
                    .Select(n => n.Substring(n.LastIndexOf('_') + 1))
                    .Select(m => { long number; return long.TryParse(m, NumberStyles.None, CultureInfo.InvariantCulture, out number) ? number : 0; })
                    .DefaultIfEmpty(1000000L).Max();
                request.Account.AccountNumber = request.Account.AccountNumber.Trim();
                request.Account.MeterNumber = (highest + 1).ToString(CultureInfo.InvariantCulture);
                using (FileStream file = File.Create(MeterFile(request.Account.AccountNumber, request.Account.MeterNumber)))
                {
                    new DataContractSerializer(typeof(AutoConfigRequest)).WriteObject(file, request);
                }
            }
        }

        /// <summary>
        /// Gives the meter the block after the highest block given so far and gives the first
        /// number of the block.
        /// </summary>
        internal long NewRange(Account account)
        {
            lock (sync)
            {
                string file = Path.Combine(Root, "RANGES.txt");
                List<string> lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
                long block = lines.Select(l => l.Split('\t'))
                    .Select(f => { long number; return f.Length == 2 && long.TryParse(f[1], NumberStyles.None, CultureInfo.InvariantCulture, out number) ? number : 0; })
                    .DefaultIfEmpty(0).Max() + 1;
                lines.Add(account.AccountNumber.Trim() + "/" + account.MeterNumber.Trim() + "\t" + block.ToString(CultureInfo.InvariantCulture));
                File.WriteAllLines(file, lines);
                return block * RangeSize;
            }
        }

        /// <summary>
        /// The first number of the block last given to the meter; a meter that has none is given a
        /// new block.
        /// </summary>
        internal long MeterRange(Account account)
        {
            lock (sync)
            {
                string file = Path.Combine(Root, "RANGES.txt");
                string meter = account.AccountNumber.Trim() + "/" + account.MeterNumber.Trim();
                long block = (File.Exists(file) ? File.ReadAllLines(file) : new string[0]).Select(l => l.Split('\t'))
                    .Select(f => { long number; return f.Length == 2 && f[0] == meter && long.TryParse(f[1], NumberStyles.None, CultureInfo.InvariantCulture, out number) ? number : 0; })
                    .Where(b => b > 0).DefaultIfEmpty(0).Last();
                return block > 0 ? block * RangeSize : NewRange(account);
            }
        }

        /// <summary>
        /// Writes the message into the folder under a new name made of the time and the kind.
        /// </summary>
        internal string Store(string folder, string kind, object message)
        {
            Directory.CreateDirectory(Folder(folder));
            string file = Path.Combine(Folder(folder), DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "_" + Safe(kind) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".xml");
            using (FileStream stream = File.Create(file))
            {
                new DataContractSerializer(message.GetType()).WriteObject(stream, message);
            }
            return Path.GetFileName(file);
        }

        /// <summary>
        /// The ids of the installs that a software notification reports as run without error.
        /// </summary>
        internal HashSet<string> InstalledIds()
        {
            HashSet<string> ids = new HashSet<string>(StringComparer.Ordinal);
            if (Directory.Exists(Folder("QUEUE")))
            {
                foreach (string file in Directory.GetFiles(Folder("QUEUE"), "*_SoftwareNotification_*.xml"))
                {
                    using (FileStream stream = File.OpenRead(file))
                    {
                        SoftwareNotification notice = (SoftwareNotification)new DataContractSerializer(typeof(SoftwareNotification)).ReadObject(stream);
                        if (notice.ErrorNumber == (int)Error.ErrorCode.eNumErrorNone && !string.IsNullOrWhiteSpace(notice.InstallID))
                        {
                            ids.Add(notice.InstallID.Trim());
                        }
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// The name=value lines of the file; null when there is no such file.
        /// </summary>
        internal static Dictionary<string, string> Fields(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }
            return File.ReadAllLines(file).Select(l => l.Split(new[] { '=' }, 2)).Where(f => f.Length == 2)
                .GroupBy(f => f[0].Trim(), StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.Last()[1].Trim(), StringComparer.OrdinalIgnoreCase);
        }

        internal static string Field(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) && value.Length > 0 ? value : null;
        }

        internal static string Safe(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            string safe = new string((name ?? string.Empty).Trim().Select(c => invalid.Contains(c) || c == '_' ? '-' : c).ToArray());
            return safe.Length == 0 || safe == "." || safe == ".." ? "-" : safe;
        }
    }
}
