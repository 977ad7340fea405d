using System;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioAttributeTests
    {
        // Overlapping category types: a type implementing an interface lies inside that interface's category.
        public interface IArea { }
        public interface IBasin { }
        public interface IAreaPart : IArea { }
        public interface IPlant : IArea, IBasin { }
        public interface IPump : IAreaPart, IPlant { }
        public interface IValve : IPlant { }
        public interface IMeter : IPlant { }

        private static ICategory Category(Type type)
        {
            return new TypeCategory(type);
        }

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
