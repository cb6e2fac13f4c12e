using System;
using System.Collections.Generic;

namespace BIM_Toolkit
{
	public class ObjectProperties
	{
	#region Members
		private String vc_GlobalID = String.Empty;
		private Dictionary<IFCReader.PropertyType, String> vc_NumericProperties = new Dictionary<IFCReader.PropertyType, String>();
		/// <summary>
		/// Stays -1 until MaterialId is assigned.
		/// </summary>
		private Int32 vc_MaterialID = -1;
	#endregion

	#region Accessors
		public String GlobalId
		{
			get { return vc_GlobalID; }
			set { vc_GlobalID = value; }
		}

		/// <summary>
		/// Assigning through the indexer replaces any earlier value stored for the same property
		/// type instead of throwing on a duplicate.
		/// </summary>
		public void SetNumericProperty(IFCReader.PropertyType va_I_PropertyType, String va_I_ValueString)
		{
			vc_NumericProperties[va_I_PropertyType] = va_I_ValueString;
		}

		/// <summary>
		/// When the type was never set, it returns false and leaves the out value as an empty
		/// string, so callers can read the out value either way.
		/// </summary>
		public bool GetNumericProperty(IFCReader.PropertyType va_I_PropertyType, out String va_I_ValueString)
		{
			va_I_ValueString = String.Empty;
			
			if (vc_NumericProperties.ContainsKey(va_I_PropertyType))
			{
				va_I_ValueString = vc_NumericProperties[va_I_PropertyType];
				return true;
			}

			return false;
		}

		public int MaterialId
		{
			get { return vc_MaterialID; }
			set { vc_MaterialID = value; }
		}
	#endregion
	}
}
