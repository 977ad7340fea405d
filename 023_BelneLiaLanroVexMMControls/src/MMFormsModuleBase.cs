using System;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Logging;
using System.Globalization;
using System.Reflection;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The MMFormsModuleBase class provides the infrastructure for 
    /// registering MM forms.
    /// </summary>
    [ModuleDependency(MMControlsModule.ModuleName)]
    public abstract class MMFormsModuleBase : IModule
    {
        /// <summary>
        /// Catalog of the installed forms
        /// </summary>
        private MMFormsCatalog _catalog;

        /// <summary>
        /// Initializes a new instance of the MMFormsModuleBase class.
        /// </summary>
        /// <param name="container">Unity contaner for services</param>
        protected MMFormsModuleBase(IUnityContainer container)
        {
            // The container is used later, when the catalog is first needed and during Initialize.
            this.Container = container;
        }

        /// <summary>
        /// Gets the catalog for registering forms.
        /// </summary>
        /// <value>The forms catalog.</value>
        public MMFormsCatalog FormCatalog
        {
            get
            {
                // Resolved on first use. The ModuleDependency attribute makes MMControlsModule
                // initialize first and register the catalog as a single instance, so every form
                // module shares one catalog.
                if (_catalog == null)
                {
                    _catalog = this.Container.Resolve<MMFormsCatalog>();
                }

                return _catalog;
            }
        }

        /// <summary>
        /// Initializes the MM form collection with all known types that are
        /// known MM forms from this module's assembly.
        /// </summary>
        public virtual void Initialize()
        {
            //Register tabs
            Assembly assembly = this.GetType().Assembly;
            this.Container.Resolve<ILoggerFacade>().Log(string.Format(CultureInfo.InvariantCulture, "Registering templates from assembly {0}", assembly.FullName), Category.Info, Priority.Low);
            // GetType() is the concrete derived module, so only that module's assembly is scanned.
            foreach (Type type in assembly.GetTypes())
            {
                bool isForm = false;

                // IsSubclassOf excludes the base type itself, so MMTabTemplate is never
                // registered, only types derived from it.
                if (type.IsSubclassOf(typeof(MMTabTemplate)))
                {
                    isForm = true;
                }
                else if (type.IsSubclassOf(typeof(MMViewModelContainer)))
                {
                    // A MMViewModelContainer subclass counts as a form only if it carries a ProgId
                    // or MMBrowserInformation attribute. With inherit set to false, the attribute
                    // must be on the type itself, not on a base class.
                    object[] customAttrs = type.GetCustomAttributes(typeof(ProgIdAttribute), false);
                    object[] formAttrs = type.GetCustomAttributes(typeof(MMBrowserInformationAttribute), false);

                    // Check if the class has the Program ID attribute, it's a COM implemented class
                    if ((customAttrs != null) && (customAttrs.Length > 0))
                    {
                        isForm = true;
                    }
                    else if ((formAttrs != null) && 
                        (formAttrs.Length > 0))
                    {
                        isForm = true;
                    }
                }

                if (isForm)
                {
                    this.RegisterForm(type);
                }
            }
        }

        /// <summary>
        /// Register  a form's information
        /// </summary>
        /// <param name="form">Type of the form</param>
        public void RegisterForm(Type form)
        {
            this.FormCatalog.RegisterForm(form);
        }

        /// <summary>
        /// Register a form by just its path information (used for tree path dynamic
        /// registration).
        /// </summary>
        /// <param name="formInfo">Form information for the form to register</param>
        public void RegisterFormInfo(MMFormBrowserInfo formInfo)
        {
            this.FormCatalog.RegisterFormInfo(formInfo);
        }

        /// <summary>
        /// Gets or sets the unity container.
        /// </summary>
        /// <value>The unity container.</value>
        public IUnityContainer Container { get; private set; }
    }
}
