/*
 * Produces hex checksums of files with RIPEMD160, SHA512, SHA256, SHA1 or MD5, and normalises
 * directory paths so they use a single separator and end with it. Each hash method opens the file
 * read-only and hashes the whole stream. It returns an uppercase hex string with no separators, or
 * null when the file is absent or any step throws. Failures go through
 * CommonDataManagement.AddError, optionally with a ListView, and each method closes its stream in
 * finally. The methods keep no state and can be called in any order.
 */
using System;
using System.Windows.Forms;

using System.IO;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace File_Checksum_Utility
{
    public static class GetFileHash
    {
        /// <summary>
        /// Converts every "/" to the chosen separator and appends one trailing separator if it is
        /// missing. With the default separator on Windows, " C:/data/x " becomes "C:\data\x\".
        /// </summary>
        public static string CheckPath(string thePath, string pathSeparator = null)
        {
            string result = thePath;
            thePath = Strings.Trim(thePath);
            // A null or blank separator trims to empty, so the check below falls back to the
            // platform's directory separator.
            pathSeparator = Strings.Trim(pathSeparator);
            try
            {
                if (Strings.Len(pathSeparator) <= 0)
                {
                    pathSeparator = Convert.ToString(Path.DirectorySeparatorChar);
                }
                // Start 1 and count -1 replace every occurrence, not just the first.
                thePath = Strings.Replace(thePath, "/", pathSeparator, 1, -1, CompareMethod.Binary);
                // An empty path has an empty last character, so the result is just the separator.
                if (Operators.CompareString(Strings.Right(thePath, 1), pathSeparator, false) != 0)
                {
                    thePath += pathSeparator;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Checking path operation failed: " + ex.Message, ex, null, null);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Because the assignment is in finally, a failure still returns the trimmed path
                // as far as it was converted, never the untrimmed input.
                result = thePath;
            }
            return result;
        }

        /// <summary>
        /// Returns 40 uppercase hex characters for the 160-bit digest, or null if the file does not
        /// exist or reading fails.
        /// </summary>
        public static string GetHashFileRIPEMD160(string theFile, System.Windows.Forms.ListView objErrList = null, bool displayErr = true)
        {
            string result = null;
            FileStream fileStream = null;
            try
            {
                // A missing file falls through silently, returning null with no error reported.
                if (File.Exists(theFile))
                {
                    // FileShare.ReadWrite lets the file be hashed while another process has it
                    // open for writing.
                    fileStream = new FileStream(theFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    if (fileStream != null)
                    {
                        RIPEMD160Managed hashAlgorithm = new RIPEMD160Managed();
                        if (hashAlgorithm != null)
                        {
                            // BitConverter.ToString yields pairs like "AB-CD-…", so removing "-"
                            // leaves plain uppercase hex.
                            result = Strings.Replace(BitConverter.ToString(hashAlgorithm.ComputeHash(fileStream)), "-", "", 1, -1, CompareMethod.Binary);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // With displayErr false the failure is swallowed without a report; the caller sees
                // only the null result.
                if (displayErr)
                {
                    CommonDataManagement.AddError("Getting RIPEMD160 hash value on file operation failed.", ex, theFile, objErrList);
                }
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Closing in finally releases the file handle whether hashing succeeded or threw.
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                fileStream = null;
            }
            return result;
        }

        /// <summary>
        /// Same flow as the RIPEMD160 method; the 512-bit digest gives 128 hex characters.
        /// </summary>
        public static string GetHashFileSHA512(string theFile, System.Windows.Forms.ListView objErrList = null, bool displayErr = true)
        {
            string result = null;
            FileStream fileStream = null;
            try
            {
                if (File.Exists(theFile))
                {
                    fileStream = new FileStream(theFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    if (fileStream != null)
                    {
                        SHA512Managed hashAlgorithm = new SHA512Managed();
                        if (hashAlgorithm != null)
                        {
                            result = Strings.Replace(BitConverter.ToString(hashAlgorithm.ComputeHash(fileStream)), "-", "", 1, -1, CompareMethod.Binary);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (displayErr)
                {
                    CommonDataManagement.AddError("Getting SHA512 hash value on file operation failed.", ex, theFile, objErrList);
                }
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                fileStream = null;
            }
            return result;
        }

        /// <summary>
        /// Same flow as the RIPEMD160 method; the 256-bit digest gives 64 hex characters.
        /// </summary>
        public static string GetHashFileSHA256(string theFile, System.Windows.Forms.ListView objErrList = null, bool displayErr = true)
        {
            string result = null;
            FileStream fileStream = null;
            try
            {
                if (File.Exists(theFile))
                {
                    fileStream = new FileStream(theFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    if (fileStream != null)
                    {
                        SHA256Managed hashAlgorithm = new SHA256Managed();
                        if (hashAlgorithm != null)
                        {
                            result = Strings.Replace(BitConverter.ToString(hashAlgorithm.ComputeHash(fileStream)), "-", "", 1, -1, CompareMethod.Binary);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (displayErr)
                {
                    CommonDataManagement.AddError("Getting SHA256 hash value on file operation failed.", ex, theFile, objErrList);
                }
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                fileStream = null;
            }
            return result;
        }

        /// <summary>
        /// Produces 40 uppercase hex characters, the same format as the BitConverter-based methods,
        /// by formatting each byte itself.
        /// </summary>
        public static string GetHashFileSHA1(string theFile, System.Windows.Forms.ListView objErrList = null, bool displayErr = true)
        {
            string result = null;
            FileStream fileStream = null;
            try
            {
                if (File.Exists(theFile))
                {
                    // File.Open without a share argument requests no sharing, so a file another
                    // process holds open fails here and the method returns null.
                    fileStream = File.Open(theFile, FileMode.Open, FileAccess.Read);
                    if (fileStream != null)
                    {
                        SHA1CryptoServiceProvider hashAlgorithm = new SHA1CryptoServiceProvider();
                        byte[] hashBytes = hashAlgorithm.ComputeHash(fileStream);
                        string hexHash = null;
                        foreach (byte b in hashBytes)
                        {
                            // "X" drops leading zeros, so bytes below 16 get a "0" prefix: 10
                            // becomes "0A" while 171 becomes "AB". Concatenating onto the initial
                            // null acts as concatenating onto an empty string.
                            hexHash = ((b < 16) ? (hexHash + "0" + b.ToString("X")) : (hexHash + b.ToString("X")));
                        }
                        result = hexHash;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (displayErr)
                {
                    CommonDataManagement.AddError("Getting SHA1 hash value on file operation failed.", ex, theFile, objErrList);
                }
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                fileStream = null;
            }
            return result;
        }

        /// <summary>
        /// Same flow and formatting as the SHA1 method; the 128-bit MD5 digest gives 32 hex
        /// characters.
        /// </summary>
        public static string GetHashFileMD5(string theFile, System.Windows.Forms.ListView objErrList = null, bool displayErr = true)
        {
            string result = null;
            FileStream fileStream = null;
            try
            {
                if (File.Exists(theFile))
                {
                    // Opened without sharing, as in the SHA1 method, so a file locked by another
                    // process produces null rather than a hash.
                    fileStream = File.Open(theFile, FileMode.Open, FileAccess.Read);
                    if (fileStream != null)
                    {
                        MD5CryptoServiceProvider hashAlgorithm = new MD5CryptoServiceProvider();
                        byte[] hashBytes = hashAlgorithm.ComputeHash(fileStream);
                        string hexHash = null;
                        foreach (byte b in hashBytes)
                        {
                            // Pads each byte to two hex digits: 5 becomes "05", and 255 becomes
                            // "FF".
                            hexHash = ((b < 16) ? (hexHash + "0" + b.ToString("X")) : (hexHash + b.ToString("X")));
                        }
                        result = hexHash;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (displayErr)
                {
                    CommonDataManagement.AddError("Getting MD5 hash value on file operation failed.", ex, theFile, objErrList);
                }
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                fileStream = null;
            }
            // Null here means either a missing file or a caught failure; callers cannot tell which
            // from the return value.
            return result;
        }
    }
}
