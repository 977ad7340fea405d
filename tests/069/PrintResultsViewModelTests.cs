namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using BelneLia.EDR.Components.Print;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using Xunit;

    public class PrintResultsViewModelTests
    {
        private class AppPrintNodes : IPrint
        {
            public List<PrintableNode> GetPrintableNodes()
            {
                return new List<PrintableNode>
                {
                    new PrintableNode { FolderName = "Input Summary", Description = "Basic Data", NodeKey = "frmInpSum" },
                    new PrintableNode { FolderName = "Input Summary", Description = "Nozzles", NodeKey = "frmInpSum4" },
                    new PrintableNode { FolderName = "Design Summary", Description = "Design Specifications", NodeKey = "frmOutDesSpec", TabsToPrint = new[] { 0 } },
                };
            }

            public void Print(object obj)
            {
            }
        }

        [Fact]
        public void ChosenScreens_AreLaidOutInListOrder_WhateverOrderTheyWereChosenIn()
        {
            PrintResultsViewModel vm = new PrintResultsViewModel(null, new AppPrintNodes());
            Assert.Equal(new[] { "Basic Data", "Nozzles", "Design Specifications" }, vm.ResultForms);

            List<FormPrintNode> nodes = vm.ResultForms.Select((f, i) => new FormPrintNode(i, f, f, vm.PrintableForms[f].FolderName)).ToList();
            vm.AddImage(nodes[2]);
            vm.AddImage(nodes[0]);
            vm.AddImage(nodes[2]);
            vm.SelectedList.Sort();

            Assert.Equal(new[] { "frmInpSum", "frmOutDesSpec" }, vm.SelectedList.Select(n => vm.PrintableForms[n.FormKey].NodeKey));

            vm.SetPageCountInFrame(2);
            Assert.True(vm.IsTwoPagesFrame);
            Assert.False(vm.IsSinglePageFrame);
        }
    }
}
