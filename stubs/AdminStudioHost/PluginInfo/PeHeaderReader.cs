// Stand-in for the host's reader of Windows executable headers (AdminStudio plug-in library): bitness, .NET, driver, Terminal Server awareness, self-registration.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PluginInfo
{
    public class PeHeaderReader
    {
        private const ushort DllCharacteristicsTerminalServerAware = 0x8000;
        private const ushort SubsystemNative = 1;
        private const ushort FileDll = 0x2000;
        private const int ClrRuntimeHeaderDirectory = 14;

        private readonly bool _isDll;

        public PeHeaderReader(string file)
        {
            byte[] data = File.ReadAllBytes(file);
            if (data.Length < 0x40 || data[0] != 'M' || data[1] != 'Z')
            {
                return;
            }
            int header = BitConverter.ToInt32(data, 0x3C);
            if (header <= 0 || header + 24 > data.Length)
            {
                return;
            }
            if (data[header] == 'N' && data[header + 1] == 'E')
            {
                IsPEHeaderValid = Is16Bit = true;
                return;
            }
            if (BitConverter.ToUInt32(data, header) != 0x00004550)
            {
                return;
            }
            int sections = BitConverter.ToUInt16(data, header + 6);
            int optionalSize = BitConverter.ToUInt16(data, header + 20);
            _isDll = (BitConverter.ToUInt16(data, header + 22) & FileDll) != 0;
            int optional = header + 24;
            if (optional + 72 > data.Length)
            {
                return;
            }
            ushort magic = BitConverter.ToUInt16(data, optional);
            Is32Bit = magic == 0x10B;
            Is64Bit = magic == 0x20B;
            IsPEHeaderValid = Is32Bit || Is64Bit;
            IsDriver = BitConverter.ToUInt16(data, optional + 68) == SubsystemNative;
            IsTSAware = (BitConverter.ToUInt16(data, optional + 70) & DllCharacteristicsTerminalServerAware) != 0;
            int directories = optional + (Is64Bit ? 112 : 96);
            int clrHeader = directories + 8 * ClrRuntimeHeaderDirectory;
            IsDotNET = IsPEHeaderValid && clrHeader + 8 <= Math.Min(optional + optionalSize, data.Length) && BitConverter.ToInt32(data, clrHeader) != 0;
            if (IsPEHeaderValid && directories + 8 <= data.Length)
            {
                IsSelfRegistering = GetExportNames(data, BitConverter.ToInt32(data, directories), optional + optionalSize, sections).Contains("DllRegisterServer");
            }
        }

        public bool IsPEHeaderValid { get; }

        public bool Is16Bit { get; }

        public bool Is32Bit { get; }

        public bool Is64Bit { get; }

        /// <summary>Whether the file is a .NET assembly (has a CLR runtime header).</summary>
        public bool IsDotNET { get; }

        public bool IsDriver { get; }

        public bool IsTSAware { get; }

        /// <summary>Whether the file registers itself (exports DllRegisterServer).</summary>
        public bool IsSelfRegistering { get; }

        /// <summary>
        /// The catalog rows of the file's data (key/value rows of one sequence, marked as found at the installation location)
        /// and the table they go to: drivers, DLLs or applications.
        /// </summary>
        public KeyValuePair<string, List<Dictionary<string, object>>> GetPeHeaderInformation(string file, int sequence, int packageRowId)
        {
            string table = IsDriver ? "cstblPEDriverData" : _isDll ? "cstblPEDllData" : "cstblPEApplicationData";
            var values = new Dictionary<string, string>
            {
                { "FileName", Path.GetFileName(file) },
                { "FilePath", Path.GetDirectoryName(file) },
                { "Architecture", Is16Bit ? "16-bit" : Is64Bit ? "x64" : "x86" },
                { "IsSelfRegistering", IsSelfRegistering.ToString() },
                { "IsTSAware", IsTSAware.ToString() },
                { "IsInstallationLocation", bool.TrueString }
            };
            var rows = values.Select(v => new Dictionary<string, object>
            {
                { "PkgRowID_", packageRowId },
                { "Sequence", sequence },
                { "EntityKey", v.Key },
                { "EntityValue", v.Value }
            }).ToList();
            return new KeyValuePair<string, List<Dictionary<string, object>>>(table, rows);
        }

        private static IEnumerable<string> GetExportNames(byte[] data, int exportRva, int sectionTable, int sections)
        {
            int export = ToOffset(data, exportRva, sectionTable, sections);
            if (exportRva == 0 || export < 0 || export + 40 > data.Length)
            {
                yield break;
            }
            int count = BitConverter.ToInt32(data, export + 24);
            int names = ToOffset(data, BitConverter.ToInt32(data, export + 32), sectionTable, sections);
            for (int i = 0; names >= 0 && i < count && names + 4 * i + 4 <= data.Length; i++)
            {
                int name = ToOffset(data, BitConverter.ToInt32(data, names + 4 * i), sectionTable, sections);
                if (name < 0)
                {
                    continue;
                }
                int end = Array.IndexOf(data, (byte)0, name);
                yield return Encoding.ASCII.GetString(data, name, (end < 0 ? data.Length : end) - name);
            }
        }

        // The file offset of a relative virtual address, from the section that holds it; -1 when none does.
        private static int ToOffset(byte[] data, int rva, int sectionTable, int sections)
        {
            for (int i = 0; i < sections && sectionTable + 40 * i + 40 <= data.Length; i++)
            {
                int section = sectionTable + 40 * i;
                int virtualSize = BitConverter.ToInt32(data, section + 8);
                int virtualAddress = BitConverter.ToInt32(data, section + 12);
                int rawSize = BitConverter.ToInt32(data, section + 16);
                if (rva >= virtualAddress && rva < virtualAddress + Math.Max(virtualSize, rawSize))
                {
                    int offset = BitConverter.ToInt32(data, section + 20) + rva - virtualAddress;
                    return offset < data.Length ? offset : -1;
                }
            }
            return -1;
        }
    }
}
