// Stand-in for the Enterprise Server plug-in SDK (Elvizo.ESD.EnterpriseServer.PlugInSDK), which can't be had.
// It holds only what the plug-ins call: the life cycle that the host (here the example program) drives
// on a localizer, a model and a view, and the small value types they hand back.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces;

namespace Elvizo.ESD.EnterpriseServer.PlugInSDK.Interfaces
{
    /// <summary>What the host hands a plug-in: the services it offers, asked for by type.</summary>
    public interface IPlugInContext
    {
        T GetInterface<T>() where T : class;
    }

    public interface IPlugInLog
    {
        void Debug(string message);
        void DebugFormat(string format, params object[] args);
        void Error(string message);
        void ErrorFormat(string format, params object[] args);
    }

    public interface IStageOptions
    {
        NameValueCollection Options { get; set; }
    }

    public interface IDynamicMetadata
    {
        System.Collections.IList GetInputMetadata(int portIndex);
        System.Collections.IList GetOutputMetadata(int portIndex);
    }

    public interface IConfigurable
    {
        string Configuration { set; }
    }

    public interface IValidationResult
    {
        bool IsValid { get; }
        string[] Messages { get; }
    }

    public interface IValidate
    {
        IValidationResult Validate();
    }
}

namespace Elvizo.ESD.EnterpriseServer.PlugInSDK.Base
{
    public abstract class BaseLocalizer
    {
        public abstract string Label { get; }
        public abstract string Tooltip { get; }
        public abstract Image Image { get; }
    }

    public abstract class BaseModel : ICloneable
    {
        public IPlugInContext Context { get; private set; }

        public void Initialize(IPlugInContext context)
        {
            Context = context;
            OnInitialize();
        }

        protected virtual void OnInitialize()
        {
        }

        public abstract object Clone();
    }

    /// <summary>A view the host drives: Initialize, LoadFromModel, StoreToModel, Terminate.</summary>
    public abstract class BaseOptionView
    {
        private bool readOnly;

        public event EventHandler ContentChanged;

        public IPlugInContext Context { get; private set; }
        public BaseModel Model { get; set; }
        public abstract Control Control { get; }
        public virtual string HelpTopic => null;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                OnReadOnlyChanged(this, EventArgs.Empty);
            }
        }

        public void Initialize(IPlugInContext context)
        {
            Context = context;
            OnInitialize();
        }

        public void LoadFromModel() => OnLoadFromModel();

        public void StoreToModel() => OnStoreToModel();

        public void Terminate() => OnTerminate();

        protected bool IsControlEnabled() => !readOnly;

        protected void OnContentChanged(object sender, EventArgs e) => ContentChanged?.Invoke(sender, e);

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnLoadFromModel()
        {
        }

        protected virtual void OnStoreToModel()
        {
        }

        protected virtual void OnReadOnlyChanged(object sender, EventArgs e)
        {
        }

        protected virtual void OnActiveChanged(object sender, EventArgs e)
        {
        }

        protected virtual void OnTerminate()
        {
        }
    }

    /// <summary>An option model that persists itself as XML.</summary>
    public abstract class BaseOptionModel : ICloneable
    {
        public abstract void Save(XmlTextWriter writer);
        public abstract void Load(XmlElement element);
        public abstract object Clone();
    }

    /// <summary>A named option of an option document.</summary>
    public interface IOption
    {
        string Name { get; }
    }

    /// <summary>The options of an option document, by name, in the order they were added.</summary>
    public class OptionCollection : Dictionary<string, IOption>
    {
        public void Add(IOption option) => Add(option.Name, option);
    }

    public abstract class BaseOptions : ICloneable
    {
        public OptionCollection Options { get; } = new OptionCollection();
        public abstract void Save(XmlTextWriter writer);
        public abstract void Load(XmlElement element);
        public abstract object Clone();
    }

    public class Field
    {
        public Field(string name, string type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }
        public string Type { get; private set; }
    }

    public class ValidationResult : IValidationResult
    {
        public ValidationResult(string[] messages, bool isValid)
        {
            Messages = messages ?? new string[0];
            IsValid = isValid;
        }

        public bool IsValid { get; private set; }
        public string[] Messages { get; private set; }
    }
}
