/*
 * Serves client setup files from a DISTRIBUTION folder under the machine's common application
 * data, and reads the DELTAS auto-upgrade switch from the parameter table. Every file request
 * passes through SetupFilePath, which resolves the name against that folder and refuses anything
 * outside it. The public methods turn that refusal, a missing file or any other exception into a
 * null result. A client can check whether a file exists, get its length and version, then download
 * it in fixed-size segments. WCF keeps one instance for all calls, so the cached parameter adapter
 * is shared between requests.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;


// implemented interface
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ClientStartUp
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ClientStartUpFacade : BusinessComponent, IClientStartUp
    {
        ParameterTableAdapter _parameterAdapter;
        string distributionPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                    "PriraVik", "GSMW", "DISTRIBUTION");

        public ClientStartUpFacade(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {

        }

        public ClientStartUpFacade()
            : this(new DBTransactionContext())
        {

        }

        private ParameterTableAdapter ParameterAdapter
        {
            get
            {
                // A new adapter is created when none exists yet or its connection is closed. An
                // open one is kept and only handed the current transaction through SetTransaction.
                if (_parameterAdapter == null || IsConnectionClosed(_parameterAdapter.Connection))
                {
                    _parameterAdapter = CreateTableAdapter<ParameterTableAdapter>();
                }
                else
                {
                    SetTransaction<ParameterTableAdapter>(_parameterAdapter);
                }

                return _parameterAdapter;
            }
        }

        #region client server and server server COMMON SETUP SERVICE

        public bool GetClientServerAutoUpgradeParam()
        {
            return FacadeTryCatch<bool>(delegate()
            {
                bool isDeltaEnabled = false;

                using (SetupDataSet.ParameterDataTable parameterTable = ParameterAdapter.Detail("DELTAS"))
                {
                    if (parameterTable != null && parameterTable.Rows.Count > 0)
                    {
                        if (!parameterTable[0].IsFLD_VAL1Null())
                        {
                            // Only an exact "T" enables deltas. "t", "Y", a null value or a
                            // missing DELTAS row all leave the result false.
                            isDeltaEnabled = parameterTable[0].FLD_VAL1.Equals("T") ? true : false;
                        }
                    }
                }
                return isDeltaEnabled;
            });
        }

        public FileInfo GetSetupFileInfo(string fileName)
        {
            try
            {

                string setupFilePath = SetupFilePath(fileName);

                if (!File.Exists(setupFilePath))
                    return null;
                else
                    return (new FileInfo(setupFilePath));
            }
            catch
            {
                return null;
            }
        }

        public GetSetupFileInfoResponse GetSetupFileInfoWcf(string filename)
        {
            FileInfo fileInfo = GetSetupFileInfo(filename);
            // FileLength stays null when the file is missing or its path was refused.
            return new GetSetupFileInfoResponse { IsFileExists = (fileInfo != null), FileLength = fileInfo?.Length };
        }

        public string GetSetupFileVersion(string fileName)
        {
            try
            {
                string setupFilePath = SetupFilePath(fileName);

                if (!File.Exists(setupFilePath))
                    return null;
                else
                    return FileVersionInfo.GetVersionInfo(setupFilePath).FileVersion;
            }
            catch
            {
                return null;
            }
        }

        public byte[] GetSetupFileSegment(string fileName, int segmentNbr, int segmentSize)
        {
            try
            {
                using (FileStream sourceStream = new FileStream(SetupFilePath(fileName), FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Cast to long before multiplying so large offsets do not overflow int;
                    // segment 3 of 65536 bytes starts at byte 196608.
                    long start = ((long)segmentNbr * segmentSize);

                    sourceStream.Seek(start, SeekOrigin.Begin);
                    using (BinaryReader reader = new BinaryReader(sourceStream))
                    {
                        // For the last segment ReadBytes returns fewer bytes, and past the end of
                        // the file it returns an empty array. A missing or refused file ends in
                        // the catch and gives null.
                        var buffer = reader.ReadBytes(segmentSize);
                        reader.Close();
                        sourceStream.Close();

                        return buffer;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        private string SetupFilePath(string fileName)
        {
            // The base gets exactly one trailing separator so the prefix test below matches whole
            // folder names; without it a sibling folder such as DISTRIBUTION2 would pass.
            string basePath = Path.GetFullPath(distributionPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            // GetFullPath has already collapsed ".." segments, so a name like "..\other.exe"
            // resolves outside the base and is refused here. The callers' catch blocks turn the
            // exception into null.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException();
            return fullPath;
        }
        #endregion
    }
}
