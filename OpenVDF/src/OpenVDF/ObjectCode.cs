/*
 * Assigns integer codes to object kinds, counting up from one unless a member sets its own value.
 */
namespace OpenVDF
{
	public enum ObjectCode
	{
		COD_ARC = 1,
		COD_ATTRIBDEF,
		COD_BLOCK,
		COD_CIRCLE,
		COD_INSERT,
		COD_LAYER,
		COD_LINE,
		COD_POLYLINE,
		COD_TEXT,
		COD_TEXTSTYLE,
		COD_ELLIPSE,
		COD_RECT,
		COD_IMAGE,
		COD_DIMSTYLE,
		COD_DIMENSION,
		COD_XPROPERTY,
		COD_POINT,
		COD_3DFACE,
		COD_POLYFACE,
		COD_POLYHATCH,
		COD_VIEWPORT,
		COD_LAYOUT,
		/// <summary>
		/// Reuses 2, the implicit value of COD_ATTRIBDEF, so the two members compare equal.
		/// </summary>
		COD_ATTRIB = 2,
		COD_UNKNOWN = 0x64
	}
}
