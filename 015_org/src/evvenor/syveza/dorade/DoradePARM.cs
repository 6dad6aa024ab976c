/*
 * Holds one radar parameter descriptor: its getters return the stored header values, and short
 * fields are widened to int on the way out. Cell count and cell spacing are not stored here; they
 * are read from the DoradeRADD held in myRADD. toString builds a multi-line text dump of every
 * field. The remaining members are either object-typed overloads that cast to the concrete
 * DoradeRADD or DoradeRDAT type, or members that hide DoradeDescriptor members with new and
 * forward to them, so the same base state and logic are used either way.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace evvenor.syveza.dorade
{
	public partial class DoradePARM : DoradeDescriptor
	{
		[LineNumberTable(232)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getNCells()
		{
			// The count comes from the linked RADD descriptor, so myRADD must be set before this
			// is called, or a NullReferenceException results.
			return myRADD.getNCells();
		}

		public virtual string getDescription()
		{
			string result = paramDescription;
			return result;
		}

		public virtual string getName()
		{
			string result = paramName;
			return result;
		}

		public virtual string getUnits()
		{
			string result = unitName;
			return result;
		}

		[LineNumberTable(new byte[]
		{
			75, 102, 127, 
			17, 127, 17, 127, 17, 127, 17, 127, 17, 
			127, 17, 127, 17, 127, 17, 127, 17, 127, 
			17, 127, 17, 127, 17, 127, 17, 127, 7
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Short fields are cast to int so they print as plain numbers, and floats go through
			// java.lang.Float.toString, so 2.5f prints as "2.5".
			string text = "PARM\n";
			text = text + "  param name: " + paramName + "\n";
			text = text + "  param description: " + paramDescription + "\n";
			text = text + "  unit name: " + unitName + "\n";
			text = text + "  used PRTs: " + (int)usedPRTs + "\n";
			text = text + "  used frequencies: " + (int)usedFrequencies + "\n";
			text = text + "  receiver bandwidth: " + java.lang.Float.toString(rcvrBandwidth) + "\n";
			text = text + "  pulse width: " + (int)pulseWidth + "\n";
			text = text + "  polarization: " + (int)polarization + "\n";
			text = text + "  number of samples: " + (int)nSamples + "\n";
			text = text + "  binary format: " + (int)binaryFormat + "\n";
			text = text + "  threshold parameter: " + thresholdParamName + "\n";
			text = text + "  threshold value: " + java.lang.Float.toString(thresholdValue) + "\n";
			text = text + "  scale: " + java.lang.Float.toString(scale) + "\n";
			text = text + "  bias: " + java.lang.Float.toString(bias) + "\n";
			// This last line gets no trailing newline, so output can be appended directly after
			// the flag value.
			text = text + "  bad data flag: " + badDataFlag;
			return text;
		}

		public virtual int getBadDataFlag()
		{
			int result = badDataFlag;
			return result;
		}

		public virtual float getThresholdValue()
		{
			float result = thresholdValue;
			return result;
		}

		public virtual int getPolarization()
		{
			// Widening a short keeps its sign, so a stored value of -1 comes back as -1, not
			// 65535.
			int result = (int)polarization;
			return result;
		}

		public virtual float getScale()
		{
			float result = scale;
			return result;
		}

		public virtual string getUnitName()
		{
			string result = unitName;
			return result;
		}

		public virtual int getusedPRTs()
		{
			int result = (int)usedPRTs;
			return result;
		}

		public virtual int getusedFrequencies()
		{
			int result = (int)usedFrequencies;
			return result;
		}

		public virtual int getnSamples()
		{
			int result = (int)nSamples;
			return result;
		}

		public virtual string getthresholdParamName()
		{
			string result = thresholdParamName;
			return result;
		}

		public virtual int getBinaryFormat()
		{
			int result = (int)binaryFormat;
			return result;
		}

		[LineNumberTable(242)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float getCellSpacing()
		{
			// Like getNCells, this depends on myRADD being set.
			return myRADD.getCellSpacing();
		}

		[LineNumberTable(255)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float[] getParamValues(DoradeRDAT rdat)
		{
			// Passes null for the optional output array.
			return getParamValues(rdat, null);
		}

		/// <summary>
		/// The cast throws InvalidCastException when r is a non-null object of another type; a null
		/// r passes through the cast unchanged.
		/// </summary>
		[HideFromJava]
		public DoradePARM(java.io.RandomAccessFile file, bool swapBytes, object r) : this(file, swapBytes, (DoradeRADD)r)
		{
		}

		[HideFromJava]
		public float[] getParamValues(object rdat)
		{
			// Casts to DoradeRDAT and uses the one-argument overload, which in turn passes a null
			// buffer.
			return getParamValues((DoradeRDAT)rdat);
		}

		[HideFromJava]
		public float[] getParamValues(object rdat, float[] data)
		{
			return getParamValues((DoradeRDAT)rdat, data);
		}

		/// <summary>
		/// This and the following properties hide base members with new but read and write the base
		/// storage, so both views always see the same value.
		/// </summary>
		protected internal new string descName
		{
			[HideFromJava]
			get
			{
				return base.descName;
			}
			[HideFromJava]
			set
			{
				base.descName = value;
			}
		}

		protected internal new string expectedName
		{
			[HideFromJava]
			get
			{
				return base.expectedName;
			}
			[HideFromJava]
			set
			{
				base.expectedName = value;
			}
		}

		protected internal new java.io.RandomAccessFile file
		{
			[HideFromJava]
			get
			{
				return base.file;
			}
			[HideFromJava]
			set
			{
				base.file = value;
			}
		}

		protected internal new bool littleEndianData
		{
			[HideFromJava]
			get
			{
				return base.littleEndianData;
			}
			[HideFromJava]
			set
			{
				base.littleEndianData = value;
			}
		}

		protected internal new bool verbose
		{
			[HideFromJava]
			get
			{
				return base.verbose;
			}
			[HideFromJava]
			set
			{
				base.verbose = value;
			}
		}

		protected internal new byte[] readDescriptor(java.io.RandomAccessFile file, bool swapBytes, string expectedName)
		{
			// Calling through a DoradeDescriptor reference bypasses the hiding member declared
			// here, so the base declaration, or any override of it, runs instead of recursing into
			// this method.
			return ((DoradeDescriptor)this).readDescriptor(file, swapBytes, expectedName);
		}

		[HideFromJava]
		protected internal byte[] baseReadDescriptor(java.io.RandomAccessFile file, bool swapBytes, string expectedName)
		{
			// base. binds directly to the base implementation with no virtual dispatch, unlike the
			// cast form in readDescriptor.
			byte[] result = base.readDescriptor(file, swapBytes, expectedName);
			return result;
		}

		protected internal new static java.util.TimeZone TZ_UTC
		{
			[HideFromJava]
			get
			{
				return DoradeDescriptor.TZ_UTC;
			}
		}

		/// <summary>
		/// The static members below only forward to the DoradeDescriptor statics of the same name
		/// and add no logic.
		/// </summary>
		protected internal new static void skipDescriptor(java.io.RandomAccessFile file, bool swapBytes)
		{
			DoradeDescriptor.skipDescriptor(file, swapBytes);
		}

		protected internal new static string peekName(java.io.RandomAccessFile file)
		{
			string result = DoradeDescriptor.peekName(file);
			return result;
		}

		public new static bool sweepfileIsLittleEndian(java.io.RandomAccessFile raFile)
		{
			bool result = DoradeDescriptor.sweepfileIsLittleEndian(raFile);
			return result;
		}

		protected internal new short grabShort(byte[] buffer, int i1)
		{
			// Uses the same cast pattern as readDescriptor; baseGrabShort is the form that binds
			// directly to base.
			return ((DoradeDescriptor)this).grabShort(buffer, i1);
		}

		[HideFromJava]
		protected internal short baseGrabShort(byte[] buffer, int i1)
		{
			short result = base.grabShort(buffer, i1);
			return result;
		}

		/// <summary>
		/// The static form takes byte order explicitly, while the instance grabInt below takes no
		/// swapBytes argument and passes only the buffer and offset to the base.
		/// </summary>
		protected internal new static int grabInt(byte[] buffer, int i1, bool swapBytes)
		{
			int result = DoradeDescriptor.grabInt(buffer, i1, swapBytes);
			return result;
		}

		protected internal new int grabInt(byte[] buffer, int i1)
		{
			return ((DoradeDescriptor)this).grabInt(buffer, i1);
		}

		[HideFromJava]
		protected internal int baseGrabInt(byte[] buffer, int i1)
		{
			int result = base.grabInt(buffer, i1);
			return result;
		}

		protected internal new float grabFloat(byte[] buffer, int i1)
		{
			return ((DoradeDescriptor)this).grabFloat(buffer, i1);
		}

		[HideFromJava]
		protected internal float baseGrabFloat(byte[] buffer, int i1)
		{
			float result = base.grabFloat(buffer, i1);
			return result;
		}

		protected internal new double grabDouble(byte[] buffer, int i1)
		{
			return ((DoradeDescriptor)this).grabDouble(buffer, i1);
		}

		[HideFromJava]
		protected internal double baseGrabDouble(byte[] buffer, int i1)
		{
			return base.grabDouble(buffer, i1);
		}

		protected internal new static long findNextWithName(string name, java.io.RandomAccessFile raFile, bool swapBytes)
		{
			return DoradeDescriptor.findNextWithName(name, raFile, swapBytes);
		}

		protected internal new long findNext(java.io.RandomAccessFile file)
		{
			// This forwards through the base-typed reference; baseFindNext binds directly to base.
			return ((DoradeDescriptor)this).findNext(file);
		}

		[HideFromJava]
		protected internal long baseFindNext(java.io.RandomAccessFile file)
		{
			long result = base.findNext(file);
			return result;
		}

		public new static string formatDate(java.util.Date d)
		{
			string result = DoradeDescriptor.formatDate(d);
			return result;
		}

		public new static bool getDefaultVerboseState()
		{
			bool result = DoradeDescriptor.getDefaultVerboseState();
			return result;
		}

		public new static void setDefaultVerboseState(bool state)
		{
			DoradeDescriptor.setDefaultVerboseState(state);
		}

		public new static bool getDefaultVerboseState(string name)
		{
			bool result = DoradeDescriptor.getDefaultVerboseState(name);
			return result;
		}

		public new static void setDefaultVerboseState(string name, bool state)
		{
			DoradeDescriptor.setDefaultVerboseState(name, state);
		}

		/// <summary>
		/// The value is the largest finite float.
		/// </summary>
		public const float BAD_VALUE = 3.40282347E+38f;

		/// <summary>
		/// Together with the unit and description fields, this is text returned unchanged by the
		/// getters and toString.
		/// </summary>
		private string paramName;

		private string paramDescription;

		private string unitName;

		/// <summary>
		/// Stored as short and widened to int by getusedPRTs.
		/// </summary>
		private short usedPRTs;

		private short usedFrequencies;

		private float rcvrBandwidth;

		private short pulseWidth;

		private short polarization;

		private short nSamples;

		/// <summary>
		/// Exposed as int by getBinaryFormat, for comparison with the FORMAT_ codes below.
		/// </summary>
		private short binaryFormat;

		/// <summary>
		/// The five format codes run from 1 to 5. Only the names tie each code to its width and
		/// number type.
		/// </summary>
		public const int FORMAT_8BIT_INT = 1;

		public const int FORMAT_16BIT_INT = 2;

		public const int FORMAT_32BIT_INT = 3;

		public const int FORMAT_32BIT_FLOAT = 4;

		public const int FORMAT_16BIT_FLOAT = 5;

		private string thresholdParamName;

		private float thresholdValue;

		/// <summary>
		/// Exposed as-is by getScale and printed in toString.
		/// </summary>
		private float scale;

		/// <summary>
		/// Unlike scale, bias has no getter in this part of the class; it is only printed in
		/// toString.
		/// </summary>
		private float bias;

		/// <summary>
		/// Unlike the short header fields, this is stored and returned as a full int.
		/// </summary>
		private int badDataFlag;

		/// <summary>
		/// This is the RADD descriptor that getNCells and getCellSpacing read from; it is typed
		/// DoradeRADD, and the object-typed constructor casts its argument to that type.
		/// </summary>
		private DoradeRADD myRADD;
	}
}
