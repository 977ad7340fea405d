using System;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Xunit;
using static BelneLia.Suite.Tests.BelrelioClassTests;

namespace BelneLia.Suite.Tests
{
    // The overlapping category types and Category are BelrelioClassTests' (048's copy of the hierarchy).
    public class BelrelioAttributeTests
    {
        [Fact]
        public void CategoryHierarchyIsBuiltWhenAnOverlappingCategoryDisplacesChildrenUnderTwoParents()
        {
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] {
                Category(typeof(IArea)), Category(typeof(IBasin)), Category(typeof(IAreaPart)),
                Category(typeof(IPump)), Category(typeof(IValve)), Category(typeof(IPlant)) });

            ICategory[] plantChildren = hierarchy.GetSubcategories(Category(typeof(IPlant)));
            Assert.Contains(Category(typeof(IPump)), plantChildren);
            Assert.Contains(Category(typeof(IValve)), plantChildren);
            Assert.Equal(2, plantChildren.Length);
        }

        [Fact]
        public void CategoryHierarchyListsASupersetOfTwoSiblingsOnce()
        {
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] { Category(typeof(IValve)), Category(typeof(IMeter)), Category(typeof(IPlant)) });

            Assert.Equal(new ICategory[] { Category(typeof(IPlant)) }, hierarchy.GetSubcategories(null));
            Assert.Equal(2, hierarchy.GetSubcategories(Category(typeof(IPlant))).Length);
        }
    }
}
