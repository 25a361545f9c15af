/*
 * Wraps a native game parameter. Type and Name edit its fields, the As methods ask the engine to
 * read its value as a bool, int, float or string, and ClearValue and ChangeType change it in
 * place.
 */
using System;
using System.Runtime.InteropServices;
namespace FenviTro
{
	public class Param : IDisposable
	{
		public unsafe ParamType Type
		{
			get
			{
				// The cast relies on ParamType and the engine's PARAM_TYPE having the same
				// underlying values.
				return (ParamType)param->type;
			}
			set
			{
				param->type = ((EE.Game.PARAM_TYPE)value);
			}
		}
		public unsafe string Name
		{
			get
			{
				return new string(Native.execStr16GetAnsi(&param->name));
			}
			set
			{
				// The name goes through an unmanaged ANSI buffer, which is freed as soon as the
				// engine setter returns.
				IntPtr ansi = Marshal.StringToHGlobalAnsi(value);
				Native.execStr16Set(&param->name, (sbyte*)(void*)ansi);
				Marshal.FreeHGlobal(ansi);
			}
		}
		internal unsafe EE.Game.Param* param;
		public unsafe bool AsBool()
		{
			return Native.execParamAsBool(param);
		}
		public unsafe int AsInt()
		{
			return Native.execParamAsInt(param);
		}
		public unsafe float AsFloat()
		{
			return Native.execParamAsFloat(param);
		}
		public unsafe string AsString()
		{
			return new string(Native.execParamAsString(param));
		}
		/// <summary>
		/// Returns this so calls can chain, as in p.ChangeType(t).ClearValue().
		/// </summary>
		public unsafe Param ClearValue()
		{
			Native.execParamClearValue(param);
			return this;
		}
		public unsafe Param ChangeType(ParamType type)
		{
			Native.execParamChangeType(param, ((EE.Game.PARAM_TYPE)type));
			return this;
		}
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseParamResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe Param(EE.Game.Param* p)
		{
			param = p;
		}
		private unsafe void releaseParamResources()
		{
			if (param != null)
			{
				Native.execParamDelete(param, 1u);
				param = null;
			}
		}
	}
}
