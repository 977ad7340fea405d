using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
    /// <summary>
    /// View Model for managing the IP21 templates: select the source of the 
    /// templates and manage the list of templates.
    /// </summary>
    internal class TemplatesConfigurationViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<CollectionItem> m_Templates = new ObservableCollection<CollectionItem>();
        private string m_strSource = string.Empty;

        public TemplatesConfigurationViewModel()
        {
            // Subscribing here means every template added later, from a source load or from the
            // UI, gets its PropertyChanged hooked, so edits inside a template also refresh
            // IsValid.
            m_Templates.CollectionChanged += m_Templates_CollectionChanged;
        }

        public ObservableCollection<CollectionItem> TemplatesList
        {
            get
            {
                return m_Templates;
            }
        }

        public string Source
        {
            get
            {
                return m_strSource;
            }
            set
            {
                try
                {
                    if (value != m_strSource)
                    {
                        m_strSource = value;
                        if (m_Templates.Count > 0)
                        {
                            m_Templates.Clear();
                        }

                        // A null or empty source leaves the list empty and reads nothing.
                        if (!string.IsNullOrEmpty(value))
                        {
                            List<Model.TemplateModel> templates = DataAccess.Templates.ReadTemplates(value);
                            foreach (Model.TemplateModel template in templates)
                            {
                                // Each Add raises CollectionChanged, which hooks the template and
                                // raises IsValid again.
                                m_Templates.Add(new TemplateViewModel(template));
                            }
                        }

                        // In any case the Source has changed:
                        PropertyChangedExtensions.Raise(PropertyChanged, () => Source);
                    }
                }
                catch (Exception ex)
                {
                    m_strSource = string.Empty;
                    string localizedMessage = AddinResources.GetLocalizedString(AddinResources.IDS_ERR_SETTING_TEMPLATE_SOURCE);
                    // Only the inner exception's message text is kept; its type and stack trace
                    // are not carried into the new exception.
                    throw new Exception(String.Format("TemplatesConfigurationViewModel::Source: {0} - {1}", localizedMessage, ex.Message));
                }
            }
        }

        /// <summary>
        /// Checks if the configuration is valid.  
        /// 
        /// A valid configuration must check the following conditions:
        ///  - The name of the templates must be unique
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Only name uniqueness is checked here; the per-template name and formula rules
                // live in TemplateViewModel.IsValid.
                if (TemplatesList.Count == 0)
                {
                    return true;
                }

                TemplateViewModel templateModelI = null;
                TemplateViewModel templateModelJ = null;
                
                // Compares every pair once, so the cost is O(n²). Any item that is not a
                // TemplateViewModel makes the list invalid.
                for (int i = 0; i < TemplatesList.Count - 1; i++)
                {
                    templateModelI = TemplatesList[i] as TemplateViewModel;
                    if (templateModelI == null)
                    {
                        return false;
                    }

                    for (int j = i + 1; j < TemplatesList.Count; j++)
                    {
                        templateModelJ = TemplatesList[j] as TemplateViewModel;
                        if (templateModelJ == null)
                        {
                            return false;
                        }
                            
                        // The string == comparison is ordinal and case-sensitive, so "Tpl" and
                        // "tpl" count as distinct. Two null names count as duplicates.
                        if (templateModelI.TemplateName == templateModelJ.TemplateName)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }

            // The assigned value is ignored. Assigning it only tells bindings to read the getter
            // again.
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => IsValid);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A template has been added or removed from the collection.
        /// We need to know if there is any change in the properties of the
        /// list in order to check if the configuration is still valid.
        /// </summary>
        /// <param name="sender">An item of the collection.</param>
        /// <param name="e"></param>
        private void m_Templates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Some items are added to the list
            if (e.NewItems != null)
            {
                // Every item must be a TemplateViewModel; any other type throws
                // InvalidCastException in this cast.
                foreach (TemplateViewModel template in e.NewItems)
                {
                    template.PropertyChanged += new PropertyChangedEventHandler(template_PropertyChanged);
                }
            }

            // Some items are removed from the list
            if (e.OldItems != null)
            {
                foreach (TemplateViewModel template in e.OldItems)
                {
                    template.PropertyChanged -= template_PropertyChanged;
                }
            }

            IsValid = true;
        }

        /// <summary>
        /// A template of the list has changed. We need to check the 
        /// validity of the full list.
        /// </summary>
        /// <param name="sender">The template which has changed</param>
        /// <param name="e"></param>
        void template_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any template, including its own IsValid notifications,
            // triggers a re-check of the whole list.
            IsValid = true;
        }

        public bool Save()
        {
            try
            {
                List<Model.TemplateModel> templates = new List<Model.TemplateModel>();
                foreach (TemplateViewModel template in TemplatesList)
                {
                    Model.TemplateModel templateModel = new Model.TemplateModel();
                    templateModel.TemplateName = template.TemplateName;
                    templateModel.Formula = template.Formula;
                    templates.Add(templateModel);
                }
                // Saves to the current Source. The result of DataAccess is returned unchanged.
                return DataAccess.Templates.Save(Source, templates);
            }
            catch
            {
                throw;
            }
        }
    }
}
