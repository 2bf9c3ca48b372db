/*
 * Declares a configuration section and its element types for the VVord Server. Instance looks up
 * the section name through a resource indexer and asks ConfigurationManager for it. Profiles
 * exposes a keyed profile collection. Each collection class supplies the base
 * ConfigurationElementCollection with two things: a factory for blank elements to fill from XML,
 * and the attribute that serves as each element's key.
 */
using System;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace VODM217913.VODM180172.Configuration
{
    /// <summary>
    /// Defines the configuration for the VVord Server
    /// </summary>
    public class VVordSvrConfigurationSection : System.Configuration.ConfigurationSection
    {
        public static VVordSvrConfigurationSection Instance
        {
            // GetSection returns null when the section is not registered, so Instance is then
            // null. A section registered under a different type makes the cast throw
            // InvalidCastException.
            [MethodImpl(MethodImplOptions.NoInlining)] get => (VVordSvrConfigurationSection)ConfigurationManager.GetSection((string)Resources.VDMR193094.Instance["VODM180172.Configuration.VVordSvrConfigurationSection"]);
        }

        /// <summary>
        /// The "profiles" child element maps here. If it is absent, the base class still supplies
        /// an empty collection rather than null.
        /// </summary>
        [System.Configuration.ConfigurationProperty(name: "profiles")]
        public VVordSvrProfileElementCollection Profiles
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => (VVordSvrProfileElementCollection)base["profiles"];
        }

        public VVordSvrConfigurationSection() : base()
        {
        }
    }

    /// <summary>
    /// Holds one MimeTypeElement per file extension, keyed by Extension.
    /// </summary>
    [ConfigurationCollection(typeof(MimeTypeElement))]
    public class MimeTypeElementCollection : ConfigurationElementCollection
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override System.Configuration.ConfigurationElement CreateNewElement()
        {
            return new MimeTypeElement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            // The key decides which entries add, remove and lookup treat as the same element. Two
            // entries that differ only in mimetype therefore collide on extension.
            return ((MimeTypeElement)element).Extension;
        }

        public MimeTypeElementCollection() : base()
        {
        }
    }

    public class MimeTypeElement : System.Configuration.ConfigurationElement
    {
        /// <summary>
        /// Being both required and the key, an entry without an extension attribute fails with a
        /// ConfigurationErrorsException when the configuration is read.
        /// </summary>
        [System.Configuration.ConfigurationProperty(name: "extension", IsRequired = true, IsKey = true)]
        public string Extension
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => (string)base["extension"];
            [MethodImpl(MethodImplOptions.NoInlining)] set => base["extension"] = value;
        }

        [System.Configuration.ConfigurationProperty(name: "mimetype", IsRequired = true)]
        public string MimeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => (string)base["mimetype"];
            [MethodImpl(MethodImplOptions.NoInlining)] set => base["mimetype"] = value;
        }

        public MimeTypeElement() : base()
        {
        }
    }

    /// <summary>
    /// The profile collection behind VVordSvrConfigurationSection.Profiles.
    /// </summary>
    [ConfigurationCollection(typeof(VVordSvrProfileElement))]
    public class VVordSvrProfileElementCollection : ConfigurationElementCollection
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override System.Configuration.ConfigurationElement CreateNewElement()
        {
            return new VVordSvrProfileElement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            // Profiles are keyed by their Port value, so two profiles that give the same Port are
            // matched as one key.
            return ((VVordSvrProfileElement)element).Port;
        }

        public VVordSvrProfileElementCollection() : base()
        {
        }
    }

    /// <summary>
    /// A named plugin entry; Type holds a string the configuration system stores without resolving
    /// it.
    /// </summary>
    public class PluginElement : System.Configuration.ConfigurationElement
    {
        [System.Configuration.ConfigurationProperty(name: "name", IsKey = true, IsRequired = true)]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => (string)base["name"];
            [MethodImpl(MethodImplOptions.NoInlining)] set => base["name"] = value;
        }

        [System.Configuration.ConfigurationProperty(name: "type", IsRequired = true)]
        public string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => (string)base["type"];
            [MethodImpl(MethodImplOptions.NoInlining)] set => base["type"] = value;
        }

        public PluginElement() : base()
        {
        }
    }

    [ConfigurationCollection(typeof(PluginElement))]
    public class PluginElementCollection : ConfigurationElementCollection
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override System.Configuration.ConfigurationElement CreateNewElement()
        {
            return new PluginElement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override object GetElementKey(System.Configuration.ConfigurationElement element)
        {
            // Name is the key, so lookup and remove by key go through the plugin's name attribute.
            return ((PluginElement)element).Name;
        }

        public PluginElementCollection() : base()
        {
        }
    }
}
