using System;
using System.Runtime.InteropServices;

namespace SyveTia.RasterizerHelper
{
	/// <summary>
	/// Contains information about a printer. This is the Level 2 structure that can be set.
	/// 
	/// About "managed" references:
	/// When setting properties that reference strings the references will remain in memory after
	/// this instance of the class has been deleted. Therefore, strings will be kept as long as they
	/// are referenced.
	/// 
	/// CAUTION: No attempt is done to try to parse the DEVMODE structure. You must do this
	/// yourself.
	/// </summary>
	public sealed class PrinterInfo
	{
		/// <summary>
		/// AddPrinter passes this field by reference, so values set through the properties are
		/// exactly what the spooler receives.
		/// </summary>
		internal PRINTER_INFO_2 mPrinterInfo;

		/// <summary>
		/// Reference to the name of the server this printer is on. If you
		/// the printer is local this will be null.
		/// </summary>
		public string ServerName
		{
			// Read-only here because the shown code never sets it; a null value means the local
			// machine.
			get { return this.mPrinterInfo.pServerName; }
		}

		/// <summary>
		/// Printer name
		/// </summary>
		public string PrinterName
		{
			get { return this.mPrinterInfo.pPrinterName; }
			set { this.mPrinterInfo.pPrinterName = value; }
		}

		/// <summary>
		/// Name of the shared printer resource
		/// </summary>
		public string ShareName
		{
			get { return this.mPrinterInfo.pShareName; }
			set { this.mPrinterInfo.pShareName = value; }
		}

		/// <summary>
		/// Name of the port connected to the printer
		/// </summary>
		public string PortName
		{
			get { return this.mPrinterInfo.pPortName; }
			set { this.mPrinterInfo.pPortName = value; }
		}

		/// <summary>
		/// Driver name
		/// </summary>
		public string DriverName
		{
			get { return this.mPrinterInfo.pDriverName; }
			set { this.mPrinterInfo.pDriverName = value; }
		}

		/// <summary>
		/// Description of the printer
		/// </summary>
		public string Comment
		{
			get { return this.mPrinterInfo.pComment; }
			set { this.mPrinterInfo.pComment = value; }
		}

		/// <summary>
		/// Descriptive string describing the location of the printer's physical device - for example, "Second Floor, Copy Room 3123" 
		/// </summary>
		public string Location
		{
			get { return this.mPrinterInfo.pLocation; }
			set { this.mPrinterInfo.pLocation = value; }
		}

		/// <summary>
		/// Pointer to a DEVMODE structure containing data defining the default 
		/// configuration for this printer and the print job data for it.
		/// </summary>
		public IntPtr DevMode
		{
			// Raw pointer; this class never allocates or frees the memory it points to, so the
			// caller owns it.
			get { return this.mPrinterInfo.pDevMode; }
			set { this.mPrinterInfo.pDevMode = value; }
		}

		/// <summary>
		/// Full path name of the separator page file
		/// </summary>
		public string SepFile
		{
			get { return this.mPrinterInfo.pSepFile; }
			set { this.mPrinterInfo.pSepFile = value; }
		}

		/// <summary>
		/// Name of the print provider that will convert GDI commands to commands the printer understand.
		/// </summary>
		public string PrintProcessor
		{
			get { return this.mPrinterInfo.pPrintProcessor; }
			set { this.mPrinterInfo.pPrintProcessor = value; }
		}

		/// <summary>
		/// Format for the document data that needs to go to the printer
		/// </summary>
		public string Datatype
		{
			get { return this.mPrinterInfo.pDatatype; }
			set { this.mPrinterInfo.pDatatype = value; }
		}

		/// <summary>
		/// Print provider-dependent data
		/// </summary>
		public string Parameters
		{
			get { return this.mPrinterInfo.pParameters; }
			set { this.mPrinterInfo.pParameters = value; }
		}

		/// <summary>
		/// Pointer to an SECURITY_DESCRIPTOR structure that represents the printer's security descriptor.
		/// </summary>
		public IntPtr SecurityDescriptor
		{
			// Raw pointer owned by the caller; IntPtr.Zero leaves the spooler to apply its default
			// security.
			get { return this.mPrinterInfo.pSecurityDescriptor; }
			set { this.mPrinterInfo.pSecurityDescriptor = value; }
		}

		/// <summary>
		/// Printer attributes
		/// </summary>
		public uint Attributes
		{
			get { return this.mPrinterInfo.Attributes; }
			set { this.mPrinterInfo.Attributes = value; }
		}

		/// <summary>
		/// Priority of this printer, for print job scheduling, if the printer is being pooled.
		/// </summary>
		public uint Priority
		{
			get { return this.mPrinterInfo.Priority; }
			set { this.mPrinterInfo.Priority = value; }
		}

		/// <summary>
		/// The initial priority the spooler should set for jobs submitted to this printer.
		/// </summary>
		public uint DefaultPriority
		{
			get { return this.mPrinterInfo.DefaultPriority; }
			set { this.mPrinterInfo.DefaultPriority = value; }
		}

		/// <summary>
		/// Time in minutes based on 00:00 (midnight) GMT that specifies the earliest time 
		/// the printer can start printing documents
		/// </summary>
		public uint StartTime
		{
			get { return this.mPrinterInfo.StartTime; }
			set { this.mPrinterInfo.StartTime = value; }
		}

		/// <summary>
		/// Time in minutes based on 00:00 (midnight) GMT that specifies the latest time 
		/// the printer can start printing documents.
		/// </summary>
		public uint UntilTime
		{
			get { return this.mPrinterInfo.UntilTime; }
			set { this.mPrinterInfo.UntilTime = value; }
		}

		/// <summary>
		/// Status
		/// </summary>
		public uint Status
		{
			// Status, job count and average pages per minute have no setters because they are only
			// reported by the spooler.
			get { return this.mPrinterInfo.Status; }
		}

		/// <summary>
		/// Number of print jobs
		/// </summary>
		public uint Jobs
		{
			get { return this.mPrinterInfo.cJobs; }
		}

		/// <summary>
		/// Average number of pages printed per minute.
		/// </summary>
		public uint AveragePPM
		{
			get { return this.mPrinterInfo.AveragePPM; }
		}

		/// <summary>
		/// Constructor that sets the mPrinterInfo structure to null values
		/// </summary>
		public PrinterInfo()
		{
			// NOTE: Not handling DEVMODE structure.
			this.mPrinterInfo = new PRINTER_INFO_2();

			// PRINTER_INFO_2
			this.mPrinterInfo.pComment			= null;
			this.mPrinterInfo.pServerName		= null;
			this.mPrinterInfo.pPrinterName		= null;
			this.mPrinterInfo.pShareName		= null;
			this.mPrinterInfo.pPortName			= null;
			this.mPrinterInfo.pDriverName		= null;
			this.mPrinterInfo.pComment			= null;
			this.mPrinterInfo.pLocation			= null;
			// IntPtr.Zero for both pointers means no DEVMODE and no security descriptor are passed
			// to AddPrinter.
			this.mPrinterInfo.pDevMode			= IntPtr.Zero;
			this.mPrinterInfo.pSepFile			= null;
			this.mPrinterInfo.pPrintProcessor	= null;
			this.mPrinterInfo.pDatatype			= null;
			this.mPrinterInfo.pParameters		= null;
			this.mPrinterInfo.pSecurityDescriptor = IntPtr.Zero;
		}

		/// <summary>
		/// This structure corresponds with the PRINTER_INFO_2 structure in the SDK.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
		internal struct PRINTER_INFO_2 
		{
			/// <summary>
			/// Field order and types must match PRINTER_INFO_2 exactly, because AddPrinter level 2
			/// reads the struct by position.
			/// </summary>
			public string pServerName;
			public string pPrinterName;
			public string pShareName;
			public string pPortName;
			public string pDriverName;
			public string pComment;
			public string pLocation;
			public IntPtr pDevMode;
			public string pSepFile;
			public string pPrintProcessor;
			public string pDatatype;
			public string pParameters;
			public IntPtr pSecurityDescriptor;
			/// <summary>
			/// The numeric fields follow all the pointer fields; moving one in among them would
			/// misalign every later field.
			/// </summary>
			public uint Attributes;
			public uint Priority;
			public uint DefaultPriority;
			public uint StartTime;
			public uint UntilTime;
			public uint Status;
			public uint cJobs;
			public uint AveragePPM;
		}


	}
}
