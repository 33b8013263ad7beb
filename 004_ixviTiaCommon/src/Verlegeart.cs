/*
 * A serializable record of an id and its langBezeichnung text.
 */
using System;

namespace ixviTia.Common
{
	[Serializable()]
	public class Verlegeart
	{
		public long id;
		public string langBezeichnung;
	}
}
