using System;
using System.Runtime.InteropServices;
namespace FenviTro
{
	public class Param : IDisposable
	{
		/// <summary>
		/// Converts by numeric value to EE.Game.PARAM_TYPE, so the two enums must keep the same
		/// values.
		/// </summary>
		public unsafe ParamType Type
		{
			get
			{
				ParamType e0 = ((ParamType)(param->type));
				return ((ParamType)e0);
			}
			// Writes only the type field. ChangeType goes through native code instead.
			set
			{
				param->type = ((EE.Game.PARAM_TYPE)value);
			}
		}
		public unsafe string Name
		{
			// new String(sbyte*) decodes with the system ANSI code page, so characters outside it
			// do not round-trip.
			get
			{
				EE.Str16* targetPtr1 = &(param->name);
				sbyte* res0 = Native.execStr16GetAnsi(targetPtr1);
				string str0 = new System.String(res0);
				return str0;
			}
			// FreeHGlobal matches StringToHGlobalAnsi, and it runs right after the call, so
			// execStr16Set must copy the text.
			set
			{
				IntPtr lVal0 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);
				EE.Str16* targetPtr1 = &(param->name);
				sbyte* param1 = ((sbyte*)((void*)lVal0));
				Native.execStr16Set(targetPtr1, param1);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(lVal0);
			}
		}
		internal unsafe EE.Game.Param* param;
		public unsafe bool AsBool()
		{
			bool b0 = Native.execParamAsBool(param);
			return b0;
		}
		public unsafe int AsInt()
		{
			int res0 = Native.execParamAsInt(param);
			return res0;
		}
		public unsafe float AsFloat()
		{
			float f0 = Native.execParamAsFloat(param);
			return f0;
		}
		/// <summary>
		/// Reads a null-terminated 16-bit string, unlike Name, which goes through ANSI.
		/// </summary>
		public unsafe string AsString()
		{
			char* cStr1 = Native.execParamAsString(param);
			string str0 = new System.String(cStr1);
			return str0;
		}
		/// <summary>
		/// Returns this so calls can be chained, as ChangeType does.
		/// </summary>
		public unsafe Param ClearValue()
		{
			Native.execParamClearValue(param);
			Param objPtr0 = this;
			return objPtr0;
		}
		public unsafe Param ChangeType(ParamType type)
		{
			Native.execParamChangeType(param, ((EE.Game.PARAM_TYPE)type));
			Param objPtr0 = this;
			return objPtr0;
		}
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseParamResources();
			}
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe Param(EE.Game.Param* p)
			: base()
		{
			param = p;
		}
		private unsafe void releaseParamResources()
		{
			EE.Game.Param* objPtr0 = param;
			if (((long)objPtr0) != 0)
			{
				Native.execParamDelete(objPtr0, 1u);
				param = null;
			}
			return;
		}
	}
}
