// Stand-in for the Telerik OpenAccess ORM (not served): the mapping metadata a context is built
// with. A model's .rlinq resource here is plain XML naming each persistent class and the member
// that keys it:
//   <DomainModel name="BookModel"><Class name="Full.Type.Name" key="KeyProperty" /></DomainModel>
namespace Telerik.OpenAccess.Metadata
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;

    /// <summary>
    /// Mapping of a model's persistent classes: for each class (by full name) its key member.
    /// </summary>
    public abstract class MetadataSource
    {
        private readonly Dictionary<string, string> keyMembers = new Dictionary<string, string>();

        internal void AddClass(string fullName, string keyMember)
        {
            this.keyMembers[fullName] = keyMember;
        }

        /// <summary>
        /// The key member of the class, or null when the class is not in the model.
        /// </summary>
        internal string GetKeyMember(Type type)
        {
            string keyMember;
            return this.keyMembers.TryGetValue(type.FullName, out keyMember) ? keyMember : null;
        }
    }

    /// <summary>
    /// Metadata read from a model's XML (.rlinq) document.
    /// </summary>
    public class XmlMetadataSource : MetadataSource
    {
        private XmlMetadataSource(XDocument document)
        {
            foreach (XElement element in document.Root.Elements("Class"))
            {
                this.AddClass((string)element.Attribute("name"), (string)element.Attribute("key"));
            }
        }

        /// <summary>
        /// Reads the metadata embedded in the calling assembly under the given name (or a name
        /// ending with "." and it); throws when the assembly holds no such resource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string name = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n == resourceName || n.EndsWith("." + resourceName, StringComparison.Ordinal));
            if (name == null)
            {
                throw new ArgumentException(string.Format("{0} holds no metadata resource {1}.", assembly.GetName().Name, resourceName), "resourceName");
            }
            using (Stream stream = assembly.GetManifestResourceStream(name))
            {
                return new XmlMetadataSource(XDocument.Load(stream));
            }
        }
    }
}
