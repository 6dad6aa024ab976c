using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace SyveTia.RasterizerHelper
{
	/// <summary>
	/// This class demonstrates some methods in the Winspool API to add, delete, and
	/// enumerate printer drivers and printers; and sets and retrieved some printer 
	/// properties.
	/// </summary>
	public class Printer
	{
		// flags used in the PRINTER_DEFAULTS struct.
		[Flags]public enum PrinterAccess
		{
			ServerAdmin			= 0x00000001, // Equivalent to SERVER_ACCESS_ADMINISTER
			ServerEnum			= 0x00000002, // Equivalent to SERVER_ACCESS_ENUMERATE
			PrinterAdmin		= 0x00000004, // Equivalent to PRINTER_ACCESS_ADMINISTER
			PrinterUse			= 0x00000008, // Equivalent to PRINTER_ACCESS_USE
			JobAdmin			= 0x00000010,
			JobRead				= 0x00000020,
			StandardRightsRequired = 0x000F0000,
			/// <summary>
			/// Combines standard rights with administer and use rights, which OpenPrinter needs to
			/// manage the printer.
			/// </summary>
			PrinterAllAccess	= (StandardRightsRequired | PrinterAdmin | PrinterUse)
		}

		// this structure is only used in the OpenPrinter to set the default values
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)] 
		public struct PRINTER_DEFAULTS 
		{ 
			/// <summary>
			/// Both pointers stay IntPtr.Zero in Open, so the printer's own data type and DEVMODE
			/// are used.
			/// </summary>
			public IntPtr		pDatatype; 
			public IntPtr		pDevMode; 
			public PrinterAccess DesiredAccess; 
		} 
    
		// DEVMODE structure not used since value will be IntPtr.Zero
		// But here it is anyway.
		// Contains device initialization and environment data for a printer.  
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
		public struct DEVMODE
		{
			// dmDeviceName length for Unicode
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst=32)]
			string dmDeviceName;	
			short dmSpecVersion;
			short dmDriverVersion;
			short dmSize;
			short dmDriverExtra;
			int dmFields;
			short dmOrientation;
			short dmPaperSize;
			short dmPaperLength;
			short dmPaperWidth;
			short dmScale;
			short dmCopies;
			short dmDefaultSource;
			short dmPrintQuality;
			short dmColor;
			short dmDuplex;
			short dmYResolution;
			short dmTTOption;
			short dmCollate;
			// dmFormName length for Unicode
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst=32)]
			string dmFormName;
			short dmUnusedPadding;
			int dmBitsPerPel;
			int dmPelsWidth;
			int dmPelsHeight;
			int dmDisplayFlags;
			int dmDisplayFrequency;
		}

		#region DllImport entry point defintions

		// useing the winspool SDK documentation to find out which functions should be imported.
		[DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
		static extern int OpenPrinter(string szPrinter, out IntPtr hPrinter, ref PRINTER_DEFAULTS pd);
		[DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		static extern bool ClosePrinter(IntPtr hPrinter);
		[DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
		static extern int AddPrinter(string pName, uint Level, ref PrinterInfo.PRINTER_INFO_2 pPrinter);
		[DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true)]
		static extern int AddPrinterDriver(string pName, uint level,  ref DriverInfo.DRIVER_INFO_3 pDriverInfo);
		/// <summary>
		/// The ANSI entry point is bound explicitly, so names passed here are converted to the
		/// system code page, unlike the Auto imports.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint="DeletePrinterDriverA", CharSet=CharSet.Ansi, SetLastError=true)]
		static extern int DeletePrinterDriver(string pName, string pEnvironment, string pDriverName);
		/// <summary>
		/// ANSI import as well; cbBuf is a byte count, which for ANSI equals the StringBuilder's
		/// capacity in characters.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint="GetPrinterDriverDirectoryA", CharSet=CharSet.Ansi, SetLastError=true)]
		static extern int GetPrinterDriverDirectory(string pName, string pEnvironment, uint level, 
			StringBuilder pDriverDirectory,	uint cbBuf,	ref int pcbNeeded);

		#endregion

		#region Error Code Defintions

		public const int ERROR_ACCESS_DENIED				= 5;
		public const int RPC_S_SERVER_UNAVAILABLE			=  1722;
		/// <summary>
		/// A printer driver is unknown. Possibly because on or more dependent files are missing.
		/// </summary>
		public const int ERROR_UNKNOWN_PRINTER_DRIVER		= 1797;
		public const int ERROR_PRINTER_ALREADY_EXISTS		= 1802;
		public const int ERROR_PRINTER_DRIVER_IN_USE		= 3001;

		#endregion

		/// <summary>
		/// Set only by the public constructor; Printer objects built from an AddPrinter handle
		/// leave it null.
		/// </summary>
		readonly string mPrinterName;
		IntPtr mHprinter;
		int mLastError;

		/// <summary>
		/// Determines if the printer is open.
		/// </summary>
		public bool IsOpen 
		{
			get {return this.mHprinter != IntPtr.Zero;}
		}

		public int LastError
		{
			get {return this.mLastError;}
		}

		/// <summary>
		/// Private constructor with a default hprinter.
		/// </summary>
		/// <param name="printerHandle">handle of the printer.</param>
		private Printer(IntPtr printerHandle)
		{
			this.mHprinter = printerHandle;
		}

		/// <summary>
		/// Constructor that opens the printer by name. 
		/// </summary>
		/// <param name="printerName">A valid installed printer name.</param>
		public Printer(string printerName)
		{
			// initialize and open printer.
			this.mHprinter = IntPtr.Zero;
			this.mPrinterName = printerName;
			this.Open();
		}

		/// <summary>
		/// Opens the printer. This should be closed when complete.
		/// </summary>
		/// <returns>true, if printer is open.</returns>
		private bool Open()
		{
			// set default values
			PRINTER_DEFAULTS defaults = new PRINTER_DEFAULTS();
			defaults.DesiredAccess = PrinterAccess.PrinterAllAccess;
			defaults.pDatatype = IntPtr.Zero;
			defaults.pDevMode = IntPtr.Zero;

			// The API returns zero on failure; the error is read immediately, before another call
			// can overwrite it.
			if (OpenPrinter(this.mPrinterName, out this.mHprinter, ref defaults) == 0)
			{
				this.mLastError = Marshal.GetLastWin32Error();
				this.mHprinter = IntPtr.Zero;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Close the printer. If the printer is open.
		/// </summary>
		public void Close()
		{
			// The handle is not reset after closing, so IsOpen stays true and a second Close would
			// pass the same handle again.
			if (this.mHprinter != IntPtr.Zero)
				ClosePrinter(this.mHprinter);
		}

		/// <summary>
		/// Checks to see if a printer is installed. 
		/// </summary>
		/// <param name="printerName">A printer, any printer.</param>
		/// <returns>true if printer is installed</returns>
		public static bool IsPrinterInstalled(string printerName) 
		{
			int iLastError;
			return IsPrinterInstalled(printerName, out iLastError);
		}

		/// <summary>
		/// Checks to see if a printer is installed. 
		/// </summary>
		/// <param name="printerName">A printer, any printer.</param>
		/// <param name="error">Last error, if returns false.</param>
		/// <returns>true if printer is installed</returns>
		public static bool IsPrinterInstalled(string printerName, out int error)
		{
			// try to open the printer
			bool bResult = false;
			// Opening the printer is the existence test; any failure, including access denied,
			// counts as not installed and its code is returned in error.
			Printer p = new Printer(printerName);
			error = p.LastError;
			if (p.IsOpen) 
			{
				bResult = true;
				p.Close();
			}
			return bResult;
		}

		/// <summary>
		/// Describe errors, including Win32 errors.
		/// </summary>
		/// <param name="error">An error.</param>
		/// <returns>A string representation of the error.</returns>
		public static string DescribeError(int error) 
		{
			// get the WIN32 version of the error message
			Win32Exception e = new Win32Exception(error);
			// Win32Exception looks up the system message text; for example 1797 gives "error 1797:
			// " followed by that text.
			return string.Format("error {0}: {1}", error, e.Message);
		}

		/// <summary>
		/// Gets the driver directory for the specified server and operating system environment.
		/// <param name="serverName">Server name.</param>
		/// <param name="environment">	Architecture or operating system environment. The user should call GetPrinterDriver 
		/// first to determine the names of installed printer drivers that are available for the specified environment.
		/// </param>
		/// <param name="error">Result of an error, if conditions warrant. If no error result is 0 and can be ignored.</param>
		/// <returns></returns>
		public static string GetDriverDirectory(string serverName, string environment, out int error) 
		{
			int pcbNeeded = 0;
			StringBuilder path = new StringBuilder(1024);

			error = 0;

			// Level 1 and a 1024-byte buffer; on failure the path is emptied so callers get an
			// empty string along with a non-zero error.
			if (GetPrinterDriverDirectory(serverName, environment, 1, path, 1024, ref pcbNeeded) == 0)
			{
				error = Marshal.GetLastWin32Error();
				path.Length = 0;
			}

			return path.ToString();	
		}

		/// <summary>
		/// Deletes a specific printer driver
		/// </summary>
		/// <param name="serverName">Server name.</param>
		/// <param name="environment">	Architecture or operating system environment. The user should call GetPrinterDriver 
		/// first to determine the names of installed printer drivers that are available for the specified environment.
		/// </param>
		/// <param name="driverName">Printer Driver</param>
		/// <param name="error">Result of an error, if conditions warrant. If no error result is 0 and can be ignored.</param>
		/// <returns></returns>
		public static bool DeleteDriver(string serverName, string environment, string driverName, out int error) 
		{
			error = 0;
			// result from API.
			if (DeletePrinterDriver(serverName, environment, driverName) == 0)
			{
				error = Marshal.GetLastWin32Error();
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Add a printer
		/// </summary>
		/// <param name="serverName">Server that printers will be added to. NULL if local.</param>
		/// <param name="printerInfo">Information gathered about printer.</param>
		/// <param name="error">Result of an error, if conditions warrant. If no error result is 0 and can be ignored.</param>
		/// <returns></returns>
		public static Printer AddPrinter(string serverName, PrinterInfo printerInfo, out int error) 
		{
			// get printer handle.
			int iHprinter = AddPrinter(serverName, 2, ref printerInfo.mPrinterInfo);

			// get last error and return new printer 
			error = 0;

			// The handle travels through an int, so it fits a pointer only in the 32-bit process
			// this program requires; a failed call returns a Printer whose IsOpen is false.
			if (iHprinter == 0) 
				error = Marshal.GetLastWin32Error(); 

			return new Printer((IntPtr)iHprinter);
		}

		/// <summary>
		/// Add a driver to the server collection.
		/// </summary>
		/// <param name="driverInfo">Driver as a DriverInfo.</param>
		/// <param name="error">Result of an error, if conditions warrant. If no error result is 0 and can be ignored.</param>
		/// <returns>true if success.</returns>
		public static bool AddDriver(DriverInfo driverInfo, out int error) 
		{
			// Level is always 3 for AddPrinterDriver API
			int returnResult = AddPrinterDriver(null, 3, ref driverInfo.mDriverInfo_3);

			error = 0;
			// Zero means failure; error then holds the spooler code, such as access denied or
			// unknown driver, which the caller maps to an exit code.
			if (returnResult == 0) 
			{
				error = Marshal.GetLastWin32Error(); 
				return false;
			}

			return true;
		}

	}
}
