// Stand-in for the native engine that FenviTro wraps (see README.md): game parameters, a typed
// value with a name, read as any type and converted on a change of type.
using System;
using System.Globalization;
using T = EE.Game.PARAM_TYPE;

public static unsafe partial class Native
{
	static readonly EE.Str16* textTemp = (EE.Str16*)EE.@new((uint)sizeof(EE.Str16));

	static string ParamText(EE.Game.Param* p)
	{
		EE.Game.Param.ValueData* v = &p->value;
		float* f = (float*)v;
		byte* c = (byte*)v;
		switch (p->type)
		{
			case T.PARAM_BOOL: return v->b ? "true" : "false";
			case T.PARAM_INT: case T.PARAM_ENUM: return v->i.ToString(CultureInfo.InvariantCulture);
			case T.PARAM_FLT: return v->f.ToString(CultureInfo.InvariantCulture);
			case T.PARAM_STR: return new string(v->s.name, 0, v->s.length);
			case T.PARAM_VEC2: return EE.Vec.S(f[0]) + " " + EE.Vec.S(f[1]);
			case T.PARAM_VEC: return EE.Vec.S(f[0]) + " " + EE.Vec.S(f[1]) + " " + EE.Vec.S(f[2]);
			case T.PARAM_VEC4: return EE.Vec.S(f[0]) + " " + EE.Vec.S(f[1]) + " " + EE.Vec.S(f[2]) + " " + EE.Vec.S(f[3]);
			default: return c[0] + " " + c[1] + " " + c[2] + " " + c[3];
		}
	}

	public static float execParamAsFloat(EE.Game.Param* p)
	{
		EE.Game.Param.ValueData* v = &p->value;
		float r;
		switch (p->type)
		{
			case T.PARAM_BOOL: return v->b ? 1 : 0;
			case T.PARAM_INT: case T.PARAM_ENUM: return v->i;
			case T.PARAM_STR: return float.TryParse(ParamText(p), NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : 0;
			case T.PARAM_COLOR: return *(byte*)v;
			default: return v->f;
		}
	}

	public static int execParamAsInt(EE.Game.Param* p)
	{
		if (p->type == T.PARAM_INT || p->type == T.PARAM_ENUM) return p->value.i;
		return (int)Math.Round(execParamAsFloat(p), MidpointRounding.AwayFromZero);
	}

	public static bool execParamAsBool(EE.Game.Param* p)
	{
		if (p->type == T.PARAM_BOOL) return p->value.b;
		if (p->type == T.PARAM_STR && ParamText(p) == "true") return true;
		return execParamAsFloat(p) != 0;
	}

	/// <summary>The value as text, valid until the next call.</summary>
	public static char* execParamAsString(EE.Game.Param* p)
	{
		SetText(textTemp, ParamText(p) + "\0");
		return textTemp->name;
	}

	public static void execParamClearValue(EE.Game.Param* p)
	{
		SetText(&p->value.s, "");
		p->value = new EE.Game.Param.ValueData();
	}

	/// <summary>Converts the value to the new type: numbers by value, text by parsing.</summary>
	public static void execParamChangeType(EE.Game.Param* p, T type)
	{
		float f = execParamAsFloat(p);
		bool b = execParamAsBool(p);
		int i = execParamAsInt(p);
		string text = ParamText(p);
		execParamClearValue(p);
		p->type = type;
		EE.Game.Param.ValueData* v = &p->value;
		switch (type)
		{
			case T.PARAM_BOOL: v->b = b; break;
			case T.PARAM_INT: case T.PARAM_ENUM: v->i = i; break;
			case T.PARAM_STR: SetText(&v->s, text); break;
			case T.PARAM_COLOR: for (int k = 0; k < 4; k++) ((byte*)v)[k] = (byte)f; break;
			default: for (int k = 0; k < 4; k++) ((float*)v)[k] = f; break;
		}
	}

	public static void execParamDelete(EE.Game.Param* p, uint flag)
	{
		SetText(&p->name, "");
		execParamClearValue(p);
		if ((flag & 1) != 0) EE.delete(p);
	}
}
