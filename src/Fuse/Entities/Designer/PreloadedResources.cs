/*
 * Keeps one shared map from descriptor strings to objects. Add stores or replaces the entry and
 * returns the same object so it can be used inline. Get returns null for a descriptor never added.
 */
using System.Collections.Generic;
using Uno.Compiler.ExportTargetInterop;
namespace Fuse.Entities.Designer
{
    public static class PreloadedResources
    {
		static PreloadedResources()
		{
			resources = new Dictionary<string, object>(); 
		}
        
		static Dictionary<string, object> resources; 
        
		public static T Add<T>(string descriptor, T data)
        {
            resources[descriptor] = data;
            return data;
        }
        
		public static object Get(string descriptor)
        {
            object data;
            if (resources.TryGetValue(descriptor, out data))
                return data;
			
            return null;
        }
    }
}
