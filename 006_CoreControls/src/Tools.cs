/*
 * Holds one lazily created Tool for the whole program; the first read of Tools.Tool builds it and
 * then registers entities from the Core assembly and this assembly.
 */
using System.Reflection;

namespace CoreControls
{
	public static class Tools
	{
		static Tool tool;

		public static Tool Tool
		{
			get 
            {
                if (tool == null)
                { 
                    tool = new Tool();
                    Assembly coreAssembly=Assembly.Load("Core");
                    Core.Model.Utility.Service.LoadEntitys(coreAssembly);
                    Core.Model.Utility.Service.LoadEntitys(typeof(Tool).Assembly);                    
                }
                return tool;
            }
		}
	}
}
