using System;
using System.Runtime.InteropServices;

namespace SyveTia.RasterizerHelper
{
	/// <summary>
	/// Contains information about a printer driver. This is the Level 3 structure that can be set.
	/// 
	/// This corresponds with the DRIVER_INFO_3 structure in the SDK.
	/// </summary>
	public sealed class DriverInfo
	{
		/// <summary>
		/// The spooler reads this struct in place, so every property below writes straight into it
		/// rather than into a copy.
		/// </summary>
		internal DRIVER_INFO_3 mDriverInfo_3;

		// Constructors for the DriverInfo class

		/// <summary>
		/// Default constructor for "DriverInfo". Sets all member variables to default values.
		/// </summary>
		public DriverInfo()
		{
			// set correct values for DRIVER_INFO_3
			this.mDriverInfo_3 = new DRIVER_INFO_3();
			// AddDriver passes level 3, which only matches a structure whose version field is 3.
			this.Version = 3;			// This is always 3
			this.Name = null;
			this.Environment = null;
			this.DataFile = null;
			this.ConfigFile = null;
			this.HelpFile = null;
			this.DependentFiles = null;
			this.MonitorName = null;
			this.DefaultDataType = null;
		}

		/// <summary>
		/// Version of the WinSpool API that will handle
		/// this driver. This is 3 for Level 3 structures.
		/// </summary>
		public uint Version
		{
			get { return this.mDriverInfo_3.cVersion;	}
			set { this.mDriverInfo_3.cVersion = value;	}
		}

		/// <summary>
		/// Name of the printer driver. This name is used to identify the driver. This name should be 
		/// unique among all printer driver names.
		/// </summary>
		public string Name
		{
			get { return this.mDriverInfo_3.pName;		}
			set { this.mDriverInfo_3.pName = value;		}
		}

		/// <summary>
		/// String that specifies the architecture or operating system environment supported by this driver.
		/// </summary>
		public string Environment
		{
			get { return this.mDriverInfo_3.pEnvironment; }		
			set { this.mDriverInfo_3.pEnvironment = value; }
		}
		
		/// <summary>
		/// String that points to the full path and file name of the driver's DLL file.
		/// </summary>
		public string DriverPath
		{
			get { return this.mDriverInfo_3.pDriverPath; }		
			set { this.mDriverInfo_3.pDriverPath = value; }
		}

		/// <summary>
		/// String that points to the full path and file name of the driver's data file.
		/// </summary>
		public string DataFile
		{
			get { return this.mDriverInfo_3.pDataFile; }		
			set { this.mDriverInfo_3.pDataFile = value; }
		}

		/// <summary>
		/// String that points to the full path and file name of the driver's configuration file.
		/// </summary>
		public string ConfigFile
		{
			get { return this.mDriverInfo_3.pConfigFile; }		
			set { this.mDriverInfo_3.pConfigFile = value; }
		}

		/// <summary>
		/// String that points to the full path and file name of the driver's help file.
		/// </summary>
		public string HelpFile
		{
			get { return this.mDriverInfo_3.pHelpFile; }		
			set { this.mDriverInfo_3.pHelpFile = value; }
		}
		
		/// <summary>
		/// Full path and file name of the driver's dependent files. This file can have MULTIPLE_SZ format with
		/// the list official driver files, such as, driver, config, and UI files.
		/// </summary>
		public string DependentFiles
		{
			get { return this.mDriverInfo_3.pDependentFiles; }		
			set { this.mDriverInfo_3.pDependentFiles = value; }
		}

		/// <summary>
		/// String that specifies the name of the language monitor associated with the driver.
		/// </summary>
		public string MonitorName
		{
			get { return this.mDriverInfo_3.pMonitorName; }		
			set { this.mDriverInfo_3.pMonitorName = value; }
		}

		/// <summary>
		/// String that specifies the default data type of the driver.
		/// </summary>
		public string DefaultDataType
		{
			get { return this.mDriverInfo_3.pDefaultDataType; }		
			set { this.mDriverInfo_3.pDefaultDataType = value; }
		}

		// Structures that are used by the code in this class

		/// <summary>
		/// This structure corresponds with the DRIVER_INFO_3 structure in the SDK. This 
		/// structure contains a large property list, including path names to files associated 
		/// with this printer driver.
		///
		/// Description of the properties can be found in the SDK documentation under the
		/// help topic for the DRIVER_INFO_3 structure.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=4)]
		internal struct DRIVER_INFO_3
		{
			/// <summary>
			/// The only non-string field; with Pack=4 it sits directly before the first string
			/// pointer on a 32-bit process.
			/// </summary>
			public uint   cVersion;           
			public string pName;              
			public string pEnvironment;       
			public string pDriverPath;        
			public string pDataFile;          
			public string pConfigFile;        
			public string pHelpFile;          
			/// <summary>
			/// In MULTI_SZ form each name ends in a null and the list ends in a second null, which
			/// a plain managed string must carry itself.
			/// </summary>
			public string pDependentFiles;    
			public string pMonitorName;       
			public string pDefaultDataType;
		}
	}
}
