/*
 * Helper routines for a PowerPoint add-in: reading INI values through the Win32
 * GetPrivateProfileString call, reading string values under HKEY_LOCAL_MACHINE, locating the
 * per-user Office templates folder, and deriving a four-character code from a string.
 * IsPowerPointInstalled chains the others: it reads the install folder from the registry, builds
 * the INI path from it, reads a registry key path from the INI, and then reads that key's Path
 * value. The code generator picks three characters, maps them with ConvertToHashCode, and orders
 * them with CreateConcatonateString. Most methods swallow exceptions, so callers get default or
 * unchanged values on failure.
 */
using System;
using System.Windows.Forms;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using System.Security.Cryptography;
using Office = Microsoft.Office.Core;
using System.Resources;
namespace PowerTemplateInterface
{	
	class GeneralFunctions
	{
		/// <summary>
		/// Win32 INI reader: it writes at most size-1 characters into retVal and uses def when the
		/// section or key is missing.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "kernel32" )]
		private static extern int GetPrivateProfileString( string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath );

        public GeneralFunctions()
		{
		}
		/// <summary>
		/// Builds a four-character result by ordering the three characters according to the
		/// selector digit. For 0, 1, 4 and 7 the order is c1 c2 c3. For 2, 5 and 8 it is c2 c3 c1.
		/// For 3, 6 and 9 it is c3 c1 c2.
		/// </summary>
		private void CreateConcatonateString(char lstchr, char c1, char c2, char c3, ref string szConctString)
		{
			char[] c = new char[4]; 
			try
			{
				switch (lstchr)
				{
			
					case '0':  
						c[0] = c1;
                        c[1] = c2;
                        c[2] = c3;
						break ; 
			
					case '1':
						c[0] = c1;
                        c[1] = c2;
                        c[2] = c3;
						break  ; 
			
					case '2':  
						c[0] = c2;
                        c[1] = c3;
                        c[2] = c1;
						break  ; 
			
					case '3':  
						c[0] = c3;
                        c[1] = c1;
                        c[2] = c2;
						break  ; 	

					case '4':  
						c[0] = c1;
                        c[1] = c2;
                        c[2] = c3;
						break ; 
			
					case '5':
						c[0] = c2;
                        c[1] = c3;
                        c[2] = c1;
						break  ; 
			
					case '6':  
						c[0] = c3;
                        c[1] = c1;
                        c[2] = c2;
						break  ; 
			
					case '7':  
						c[0] = c1;
                        c[1] = c2;
                        c[2] = c3;
						break  ; 	

					case '8':  
						c[0] = c2;
                        c[1] = c3;
                        c[2] = c1;
						break ; 
			
					case '9':
						c[0] = c3;
                        c[1] = c1;
                        c[2] = c2;
						break  ; 
			
					// Any non-digit selector reverses the order. For example, 'c' gives c3 c2 c1.
					default :
						c[0] = c3;
                        c[1] = c2;
                        c[2] = c1;
					    break; 
				}
                // The fourth character is always 'x', so a successful result is always four
                // characters ending in 'x'.
                c[3] = 'x';
                szConctString = new string(c);
			}
			catch (Exception e)
			{
            }
		}
		/// <summary>
		/// Replaces each output with the row-1 entry at the index where its input appears in row 0.
		/// An input that is missing from row 0 leaves that output at the value the caller passed
		/// in.
		/// </summary>
		private void ConvertToHashCode(char t1,char t2,char t3,ref char c1, ref char c2, ref char c3)
		{
			try
			{
				char [,] arChars = {
					{'a','b','c','d','e','f','g','h','i','j','k', 'l', 
						'm', 'n',	'o','p','q','r','s','t','u', 'v','w','x',
						'y','z','1','2','3','4','5','6','7','8','9','0'},
					{'m', 'n',	'o','p','q','9','8','7','6','5','q', 'r', 
						's', 't' ,'u', '5', '4', '3', '2', '1','v','w', 'x',
						'y','z','z','y','o','g','u','r','t','i','z','m',
						'a'}
				};
				// The scan runs over the 36 columns of the two-row table.
				for (int i=0; i < 36; i++)
				{
                    // The loop stops early once none of the outputs still equals 'd', the initial
                    // value the caller passes in.
                    if ((c1 == 'd') || (c2 == 'd') || (c3 == 'd'))
                    {
                        char c = arChars[0, i];
                        if (c == t1)
                            c1 = arChars[1, i];
                        if (c == t2)
                            c2 = arChars[1, i];
                        if (c == t3)
                            c3 = arChars[1, i];
                    }
                    else
                    {
                        break;
                    }
				}
                
			}
			catch (Exception e)
			{
            }

		}


		/// <summary>
		/// Lowercases the input and uses its first character and its last two characters as the
		/// three inputs. Empty or null input throws inside the try, so the method returns an empty
		/// string.
		/// </summary>
		public string GenerateObfuscateString(string strData)
		{
			string szConctString = string.Empty;
			int iLength;
			// These defaults survive for short input. A one-character string keeps c2='x' and
			// c3='y', and a two-character string keeps c2='x'.
			char c1 = '0',c2='x',c3='y';
			char t1 ='d',t2 = 'd',t3 = 'd';
			try
			{
				strData = strData.ToLower();
				iLength = strData.Length;
				c1 = strData[0];
                if (iLength == 2)
                    c3 = strData[1];
                else if (iLength > 2)
                {
                    c2 = strData[iLength - 2];
                    c3 = strData[iLength - 1];
                }
				ConvertToHashCode(c1,c2,c3,ref t1,ref t2,ref t3);
			    char c4;
				// The selector is the last character, or the only character when the length is 1.
				// For "ab2" the selector '2' gives t2 t3 t1 x.
				if (iLength >=2)
					c4=c3;
				else
					c4=c1;

				CreateConcatonateString(c4,t1,t2,t3,ref szConctString);
			}
			catch(Exception e)
			{
			}
			return szConctString;
		}

		/// <summary>
		/// A missing key yields an empty string because the default is "". Longer values are
		/// truncated to fit the 255-character buffer.
		/// </summary>
		public void GetKeyValueFromINI(string szINIFile, string szSection, string szKey,ref string szKeyValue)
		{
			System.Text.StringBuilder retVal = new System.Text.StringBuilder( 255 ); 
			GetPrivateProfileString(szSection, szKey, "", retVal, 255, szINIFile ); 
			szKeyValue = retVal.ToString();   
		}

		/// <summary>
		/// Returns false, and leaves strRegValue unchanged, for any version string other than the
		/// five it recognises.
		/// </summary>
		public bool IsPowerPointInstalled(string strPPTVersion, ref string strRegValue)
		{
            bool bReturnValue = false;
            string szInstallFolder = string.Empty;
			string szINIFile = string.Empty;
			string szSection = string.Empty;
			
			try 
			{
                GetInstallFolder(ref szInstallFolder);
				
				szINIFile = szInstallFolder;
				// Adds a separator only when the registry value lacks a trailing backslash, so the
				// file name is never joined without one.
				if (!szINIFile.EndsWith("\\"))
					szINIFile += "\\";
				szINIFile += "PowerPlugsTemplates.ini";
				if(strPPTVersion == "OFFICE2000")
				{
					// The INI uses the version string as both the section and the key. Its value
					// is a registry key path whose Path value is then read.
					GetKeyValueFromINI( szINIFile,"OFFICE2000","OFFICE2000",ref szSection);
		            bReturnValue = ReadRegKeyValue(szSection,"Path",ref strRegValue);
				}
				else if(strPPTVersion == "OFFICEXP")
				{
					GetKeyValueFromINI( szINIFile,"OFFICEXP","OFFICEXP",ref szSection);
					bReturnValue = ReadRegKeyValue(szSection,"Path",ref strRegValue);
				}
				else if(strPPTVersion == "OFFICE2003")
				{
					GetKeyValueFromINI( szINIFile,"OFFICE2003","OFFICE2003",ref szSection);
					bReturnValue = ReadRegKeyValue(szSection,"Path",ref strRegValue);
				}
                else if (strPPTVersion == "OFFICE2007")
                {
                    GetKeyValueFromINI(szINIFile, "OFFICE2007", "OFFICE2007", ref szSection);
                    bReturnValue = ReadRegKeyValue(szSection, "Path", ref strRegValue);
                }
                else if (strPPTVersion == "OFFICE2010")
                {
                    GetKeyValueFromINI(szINIFile, "OFFICE2010", "OFFICE2010", ref szSection);
                    bReturnValue = ReadRegKeyValue(szSection, "Path", ref strRegValue);
                }
                
            }
            catch (Exception e)
            {
            }
			return bReturnValue;
		}

		public void GetInstallFolder(ref string szInstallFolder)
		{
			// If this key or value is missing, szInstallFolder keeps whatever the caller passed
			// in.
			string szRegKey = "SOFTWARE\\FentaVia\\PowerPlugs: Template Finder for PowerPoint";
			string szValueName = "InstallFolder";
			ReadRegKeyValue(szRegKey, szValueName, ref szInstallFolder);  

		}

		/// <summary>
		/// Returns true only when the key opens and the value can be read. A missing value leaves
		/// szKeyValue unchanged, and the method then returns false.
		/// </summary>
		public bool ReadRegKeyValue(string szKey, string szValueName, ref string szKeyValue)
		{ 
            bool bReturnValue = false;
			try
			{
				
				Microsoft.Win32.RegistryKey key;	
				// Every lookup is relative to HKEY_LOCAL_MACHINE, so szKey must be a subkey path
				// without a hive prefix.
				key = Microsoft.Win32.Registry.LocalMachine;
				key = key.OpenSubKey( szKey ); 
				
				if( key != null && key.GetValue( szValueName ) != null ) 
				{ 
					 
					szKeyValue = key.GetValue( szValueName ).ToString();
                    bReturnValue = true;
                }
                key.Close();
            }
            catch (Exception e)
            {
            }
            return bReturnValue;
		}
		public void GetOfficeTemplatesPath(ref string szOfficeTemplatesPath)
		{
			// ApplicationData is the per-user roaming folder. The result is that folder followed
			// by Microsoft\Templates, with no trailing backslash.
			string szLocalAppDataTemplatesPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			if(!szLocalAppDataTemplatesPath.EndsWith("\\"))
				szLocalAppDataTemplatesPath += "\\";
			szLocalAppDataTemplatesPath += "Microsoft\\Templates";
			if(!System.IO.Directory.Exists(szLocalAppDataTemplatesPath))
			{
				// Creates the folder on first use, so callers can write templates there
				// immediately.
				System.IO.Directory.CreateDirectory(szLocalAppDataTemplatesPath);
			}		
			szOfficeTemplatesPath = szLocalAppDataTemplatesPath;
		}
	}
}
