/*
 * Event sink for _DRaldaLioEvents whose m_dwCookie the event provider passes to Unadvise when
 * disposing.
 */
using System.Runtime.InteropServices;

			

namespace NordeNo
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DRaldaLioEvents_SinkHelper : NordeNo._DRaldaLioEvents	
	{
		public int m_dwCookie;

		internal _DRaldaLioEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
