/*
 * Wraps a private TemplateModel holding a template name and formula, and raises property-change
 * notifications for editing them. Setting the name or the formula sets the matching Has flag. Each
 * flag setter raises its own notification and then sets the next flag down, ending at IsValid. All
 * the boolean getters are computed from the stored strings, and the values assigned to them are
 * ignored. OnLaunch raises Launch with the current name.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

using BelneLia.PME.ExcelAddin.Controls;
using BelneLia.PME.ExcelAddin.Model;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
    public class TemplateViewModel : CollectionItem, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor that takes a model copies its two strings into this instance, so later
        /// edits change only this object.
        /// </summary>
        TemplateModel m_Model = new TemplateModel();

        public TemplateViewModel()
        {  
            // Property changes raised by the base class reach the subscribers of this class.
            base.PropertyChanged += (sender, e) =>
            {
                // Copying the delegate to a local means the null check and the call use the same
                // subscriber list.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, e);
                }
            };
        }

        public TemplateViewModel(TemplateModel model)
            : this()
        {
            m_Model.TemplateName = model.TemplateName;
            m_Model.Formula = model.Formula;
        }
        
        public event TemplateLaunchEventHandler Launch;

        public string TemplateName
        {
            get
            {
                return m_Model.TemplateName;
            }
            set
            {
                // Assigning the same value raises no notifications.
                if (value != m_Model.TemplateName)
                {
                    m_Model.TemplateName = value;
                    PropertyChangedExtensions.Raise(PropertyChanged, () => TemplateName);                    
                    // The value assigned is ignored; the assignment only starts the chain of
                    // notifications for HasTemplateName, NameIsValid and IsValid.
                    HasTemplateName = true;
                }
            }
        }

        public bool HasTemplateName
        {
            get
            {
                return !string.IsNullOrEmpty(m_Model.TemplateName);
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => HasTemplateName);
                NameIsValid = true;
            }
        }

        public string Formula
        {
            get
            {
                return m_Model.Formula;
            }
            set
            {
                if (value != m_Model.Formula)
                {
                    m_Model.Formula = value;
                    PropertyChangedExtensions.Raise(PropertyChanged, () => Formula); 
                    HasFormula = true;
                }
            }
        }
        public bool HasFormula
        {
            get
            {
                return !string.IsNullOrEmpty(m_Model.Formula);
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => HasFormula);
                IsValid = true;
            }
        }

        public bool IsValid
        {
            get
            {
                return NameIsValid && HasFormula;
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => IsValid);
            }
        }

        public bool NameIsValid
        {
            get
            {
                // HasTemplateName is checked first, so IndexOf never runs on a null name. For
                // example, "Tank'A" is rejected because it contains an apostrophe.
                return HasTemplateName && TemplateName.IndexOf("'") < 0;
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => NameIsValid);
                IsValid = true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnLaunch()
        {
            // A null or empty name raises no Launch event.
            if (string.IsNullOrEmpty(TemplateName))
            {
                return;
            }

            if (Launch != null)
            {
                Launch(this, new TemplateLaunchEventArgs(TemplateName));
            }
        }
    }
}
