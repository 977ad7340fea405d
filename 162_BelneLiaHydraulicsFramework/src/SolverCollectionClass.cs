/*
 * Keeps solvers paired with XML file strings in two parallel ArrayLists, so that the entry at
 * index i of one list belongs with the entry at index i of the other. StoreSolver appends to both
 * lists, and Clear and Remove change both lists together so the pairing holds. The getters read
 * each list by position. StoreSolver and the getters wrap any failure in an Exception whose
 * message is formatted with the method name.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.Data;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
namespace BelneLia.Hydraulics.Framework
{
    #region  Solver Collection
     [Guid("AD9E9A41-C27A-42E3-AEEB-3EDA86FE188E")]
    public class SolverCollectionClass : ISolverCollectionClass
    {
        #region Members
        /// <summary>
        /// Parallel to xMLFiles: every add, clear or removal must touch both lists at the same
        /// index, or the pairs drift apart.
        /// </summary>
        ArrayList solver ;
        ArrayList xMLFiles;
        #endregion
        #region Constructor

        public SolverCollectionClass()
        {
            solver= new ArrayList();
            xMLFiles = new ArrayList();
        }
        #endregion
        #region Public Interfaces
        #region ISolverCollectionClass Members

        /// <summary>
        /// Returns the count after the add, not the index, so the first store returns 1 while its
        /// solver sits at index 0.
        /// </summary>
        public int StoreSolver(CSolver solver,string XMLFile)
        {
            try
            {
                this.solver.Add(solver);
                xMLFiles.Add(XMLFile);
                return (this.solver.Count);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(AHResources.Resources.MethodFailed,"StoreSolver"), ex);
            }
        }

        public CSolver ReturnSolver(int i)
        {
            try
            {
                // An out-of-range index throws inside the try and is wrapped, while an element
                // that is not a CSolver comes back as null from the as cast.
                return solver[i] as CSolver;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(AHResources.Resources.MethodFailed,"ReturnSolver"), ex);
            }
        }

        public string ReturnXMLFile(int i)
        {
            try
            {
                return xMLFiles[i] as string;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(AHResources.Resources.MethodFailed,"ReturnXMLFile"), ex);
            }
        }

        public void Clear()
        {
            solver.Clear();
            xMLFiles.Clear();
        }

        public int Count
        {
            // Read from xMLFiles alone, which matches the solver count only while both lists are
            // changed together.
            get { return (xMLFiles.Count); }
        }
        /// <summary>
        /// Removes the same index from both lists so later pairs keep lining up.
        /// </summary>
        internal void Remove(int Index)
        {
            solver.RemoveAt(Index);
            xMLFiles.RemoveAt(Index);
        }

        #endregion
        #endregion
        
    }
    #endregion
}
