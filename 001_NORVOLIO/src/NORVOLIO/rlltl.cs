/*
 * Keeps one image source per llt key of each rlrlll. On a lookup, a matching cached entry is
 * returned whatever the option, and only a miss builds a new source named from rl in hex. r clears
 * the cache.
 */
using static MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource;
using System.Collections.Generic;
namespace NORVOLIO
{
	internal class rlltl
	{
		private readonly Dictionary<ttrlt, IImageSource> cache = new Dictionary<ttrlt, IImageSource> ();


		public IImageSource l (rlrlll image, bool option)
		{
			foreach (var x in cache) {
				if (x.Key.r (image.llt))
					return x.Value;
			}
			var a = $"Image_{image.llt.rl.ToInt64 ():X}";
			var i = new rlrrl.l (image, option, a);
			cache.Add (image.llt, i);
			return i;
		}


		public void r () => cache.Clear ();
	}
}
