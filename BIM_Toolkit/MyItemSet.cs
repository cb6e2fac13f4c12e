/*
 * Derives from Xbim's ItemSet without adding behaviour; its constructor passes every argument
 * unchanged to the base.
 */
using Xbim.Common;
using Xbim.Common.Collections;

namespace BIM_Toolkit
{
	public class MyItemSet<T> : ItemSet<T>
	{
		public MyItemSet(IPersistEntity entity, int capacity, int property)
			: base(entity, capacity, property)
		{
		}
	}
}
