using System;
using System.Linq;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using log4net;

namespace Belnelia.BELRELIO.Class
{
    /// <summary>
    /// Classifies a new definition against the stored one: not saved, identical, or found with
    /// differences.
    /// </summary>
    public class ClassComparisonInfo : IClassComparisonInfo
    {
        private readonly ClassComparisonTypeEnum compareType;
        private readonly IRepositoryItem existingItem;
        private readonly IRepositoryItemBuilder newItemBuilder;
        private readonly ICompareResults compareResult;

        public ClassComparisonInfo(IRepositoryItem existingItem, IRepositoryItemBuilder newItemBuilder)
        {
            this.existingItem = existingItem;
            this.newItemBuilder = newItemBuilder;

            if (existingItem == null)
            {
                // With no stored item, CompareResults stays null.
                this.compareType = ClassComparisonTypeEnum.ItemNotInSavedState;
            }
            else
            {
                if (newItemBuilder.ID == 0)
                {
                    // if we didn't get the ID from the caller, then need to set the ID to the existing item's ID for AWC Save to work properly
                    // needed to do create here because it can't compare an "updated" builder, can only do it on a final object
                    string theName = newItemBuilder.Name;
                    // SetIdentity can overwrite the name, so the name is saved first and put back
                    // afterwards.
                    newItemBuilder.SetIdentity(existingItem.ID, existingItem.Guid);
                    newItemBuilder.Name = theName;
                }

                // The comparison runs on a created item, so the builder must be able to Create at
                // this point; newItemBuilder must not be null when existingItem is non-null.
                IRepositoryItem newItem = (IRepositoryItem)newItemBuilder.Create();
                this.compareResult = newItem.CompareTo(this.existingItem, true, true);

                // An empty difference list means identical; any difference, however small, counts
                // as ItemFound.
                if (this.compareResult.Differences.Length == 0)
                {
                    this.compareType = ClassComparisonTypeEnum.ItemIdentical;
                }
                else
                {
                    this.compareType = ClassComparisonTypeEnum.ItemFound;
                }
            }
        }

        public ICompareResults CompareResults
        {
            get { return this.compareResult; }
        }

        public ClassComparisonTypeEnum ComparisonType
        {
            get { return this.compareType; }
        }

        public IRepositoryItem ExistingDefinition
        {
            get { return this.existingItem; }
        }

        public IRepositoryItemBuilder NewDefinitionBuilder
        {
            get { return this.newItemBuilder; }
        }
    }
}
