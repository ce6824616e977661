/*
 * Builds a settings object from an XML configuration section. The section handler creates the
 * object and fills it from the node, and GetConfig fetches the result by the section name
 * "sif/Portal". The node's HibernateConfig attribute is copied, and each Assembly child edits a
 * list of assembly names in document order.
 */
using System.Xml;
using System.Configuration;
using System.Collections;

namespace sif.common.util
{
	public class SifConfiguration
	{
		#region Propiedades
		private ArrayList _Assemblies;
		public ArrayList Assemblies{
			get{ 
				if (this._Assemblies == null)
					_Assemblies = new ArrayList();
				return _Assemblies;
			}
			set{_Assemblies = value;}
		}

		private string _HibernateConfig;
		public string HibernateConfig{
			get{ return _HibernateConfig; }
			set{_HibernateConfig = value;}
		}

		public static SifConfiguration GetConfig
		{
			// The cast only holds if this section is registered with SifConfigSectionHandler.
			get{return (SifConfiguration)ConfigurationSettings.GetConfig("sif/Portal");}
		}        
		#endregion
		
		public SifConfiguration(){
		}

		internal void LoadValues(XmlNode node)
		{
			XmlAttributeCollection a = node.Attributes;
			
			// If the HibernateConfig attribute is missing, the indexer returns null and reading
			// Value throws.
			this.HibernateConfig = a["HibernateConfig"].Value;

			foreach (XmlNode child in node.ChildNodes){
				switch(child.Name)
				{
					case "Assembly":
						LoadAssembly(child);
						break;
				}
			}
		}
		
		private void LoadAssembly(XmlNode node)
		{
			// Entries apply in order, so a later clear drops names added before it; remove deletes
			// only the first matching name, and other element names are ignored.
			foreach (XmlNode child in node.ChildNodes){
				switch(child.Name)
				{
					case "add":
						this.Assemblies.Add(child.Attributes["name"].Value);
						break;
					case "remove":
						this.Assemblies.Remove(child.Attributes["name"].Value);
						break;
					case "clear":
						this.Assemblies.Clear();
						break;
				}
			}

		}


	}

	public class SifConfigSectionHandler : IConfigurationSectionHandler
	{
		public SifConfigSectionHandler(){
		}

		#region IConfigurationSectionHandler Members
		public object Create(object parent,object context,XmlNode node)
		{
			SifConfiguration config = new SifConfiguration();
			
			config.LoadValues(node);
			
			return (config) ;
		}
		#endregion
	}

}
