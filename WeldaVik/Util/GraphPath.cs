/*
 * Pairs a Graph path with a field list. For example, path "me" with fields "id,name" formats as
 * "me?fields=id,name".
 */
using Newtonsoft.Json;

using WeldaVik;
using WeldaVik.Util;

namespace WeldaVik.Util
{
	public class GraphPath
	{
		public string Path;
        public string Fields;

        public GraphPath(string path, string fields)
        {
            this.Path = path;
            this.Fields = fields;
        }

        public override string ToString()
        {
            return string.Format("{0}?fields={1}", Path, Fields);
        }
	}
}
