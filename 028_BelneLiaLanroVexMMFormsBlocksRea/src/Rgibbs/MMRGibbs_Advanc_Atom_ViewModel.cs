/*
 * Declares the bindings of an atom-matrix page as CxvPropertyDeclaration registrations, and every
 * getter simply returns its declared value through GetValue. A multi-map choice writes SYSTEM or
 * LOCAL into @main.Input.ATOM_MATRIX. A two-level grid spans @main.Input.ATOM_COEF: its rows come
 * from that node's children, its columns come from the children of its first child (#0), and each
 * cell binds ATOM_COEF.@rowid.@colid. The index names rowid and colid, declared by the vector
 * properties, reappear in the nested templates' data paths and parameters, so the two sides must
 * stay in step. The row grid and its inner cell vector share one enabling test on @main.CC
 * Nodes.ATM1.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMRGibbs_Advanc_Atom_ViewModel : MMTabPageViewModel
    {
        static MMRGibbs_Advanc_Atom_ViewModel()
        {
            // The static constructor registers the three top-level declarations. The nested
            // template classes register their members in static field initializers instead.
            ogrAtom_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrAtom_MultiMap",
                typeof(MMRGibbs_Advanc_Atom_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This is the only variable the options write to. Each option's Values
                            // entry names it by this string, so the two names must match.
                            Name = "ogrAtom_atommatrix",
                            DataPath = "@main.Input.ATOM_MATRIX",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Value is the option's own key. Values lists what is written to each
                            // variable when the option is picked; here SYSTEM, and LOCAL for the
                            // second option.
                            Display = "Retrieve atom matrix from databank or parameters form",
                            DisplayResourceKey = "MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_Retrieve_atom_matrix_from_databank_or_para",
                            Value = "ogrAtom_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "ogrAtom_atommatrix",
                                    Value = "SYSTEM",
                                }
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Identify atoms for all components in the matrix",
                            DisplayResourceKey = "MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_Identify_atoms_for_all_components_in_the_m",
                            Value = "ogrAtom_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "ogrAtom_atommatrix",
                                    Value = "LOCAL",
                                }
                            },
                        },
                    },
                });

            // @grdAtom
            grdAtom_GridData_Property = CxvPropertyDeclaration.Register(
                "grdAtom_GridData",
                typeof(MMRGibbs_Advanc_Atom_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "rowid",
                        DataPath = "@main.Input.ATOM_COEF",
                        UseChildId = true
                    },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.ATM1",
                    },

                    ItemType = typeof(grdAtom_GridData_ItemTemplate),
                });

            // Column headers get one item per child of the first ATOM_COEF row, so the column
            // count is taken from that row only. Example: three child rows whose first row has
            // four children give three grid rows and four header items.
            GridData_Column_Property = CxvPropertyDeclaration.Register(
                "GridData_Column",
                typeof(MMRGibbs_Advanc_Atom_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "colid",
                        DataPath = "@main.Input.ATOM_COEF.#0",
                        UseChildId = true
                    },
                    ItemType = typeof(GridData_Column_VM)
                });
        }

        public static readonly CxvPropertyDeclaration ogrAtom_MultiMap_Property;

        public object ogrAtom_MultiMap
        {
            get { return GetValue(ogrAtom_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration grdAtom_GridData_Property;

        public object grdAtom_GridData
        {
            get { return GetValue(grdAtom_GridData_Property); }
        }

        /// <summary>
        /// Template for one grid row, created for each child of ATOM_COEF. rowid names that child
        /// in the paths below.
        /// </summary>
        public class grdAtom_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Cells of this row. It repeats the colid basis of GridData_Column, so the cells and
            /// the headers are enumerated from the same first-row children, and the cells follow
            /// the same ATM1 enabling test as the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdAtom_GridData_ItemTemplate),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "colid",
                        DataPath = "@main.Input.ATOM_COEF.#0",
                        UseChildId = true
                    },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.ATM1",
                    },

                    ItemType = typeof(grdAtom_GridData_ItemTemplate_inner_ItemTemplate),
                });

            public object inner
            {
                get { return GetValue(inner_Property); }
            }

            /// <summary>
            /// Shows the value at the row's own node under ATOM_COEF, forced to upper case and not
            /// editable.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCompID_compid_Property = CxvPropertyDeclaration.Register(
                "txtCompID_compid",
                typeof(grdAtom_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Character,
                    DataPath = "@main.Input.ATOM_COEF.@rowid",
                    DisplayedCase = CxsDisplayedCase.Upper,
                    IsReadOnly = true,
                    IsCalculated = false
                });

            public object txtCompID_compid
            {
                get { return GetValue(txtCompID_compid_Property); }
            }
        }

        /// <summary>
        /// Template for one cell. Both rowid from the enclosing row and colid from the inner vector
        /// are available in its paths.
        /// </summary>
        public class grdAtom_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the colid parameter itself rather than stored data, so each cell carries the
            /// identifier of its column.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuAtom_atype_Property = CxvPropertyDeclaration.Register(
                "lbtuAtom_atype",
                typeof(grdAtom_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvParameterProperty
                {
                    Parameter = "colid",
                });

            public object lbtuAtom_atype
            {
                get { return GetValue(lbtuAtom_atype_Property); }
            }

            /// <summary>
            /// Editable coefficient at the row and column intersection. Example: a row child R and
            /// a column child C resolve to ATOM_COEF.R.C.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAtomCoef_atomcoef_Property = CxvPropertyDeclaration.Register(
                "txtAtomCoef_atomcoef",
                typeof(grdAtom_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.ATOM_COEF.@rowid.@colid",
                });

            public object txtAtomCoef_atomcoef
            {
                get { return GetValue(txtAtomCoef_atomcoef_Property); }
            }
        }

        /// <summary>
        /// CxvPropertyDeclaration for GridData_Column_Property = colid
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property;

        public object GridData_Column
        {
            get { return GetValue(GridData_Column_Property); }
        }

        /// <summary>
        /// Header item for one column, created for each child of ATOM_COEF.#0.
        /// </summary>
        public class GridData_Column_VM : MMViewModel
        {
            /// <summary>
            /// Registered under the name colid, which matches the column index name, even though
            /// the field and the getter are called rowid. Any lookup by name must use colid.
            /// </summary>
            public static CxvPropertyDeclaration rowid_Property = CxvPropertyDeclaration.Register(
                "colid",
                typeof(GridData_Column_VM),
                new CxvParameterProperty
                {
                    IsLocal = true
                });

            /// <summary>
            /// colid
            /// </summary>
            public object rowid
            {
                get { return GetValue(rowid_Property); }
            }

            /// <summary>
            /// Read-only view of the colid parameter for this column.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                "indexLabel",
                typeof(GridData_Column_VM),
                new CxvParameterProperty
                {
                    Parameter = "colid",
                    IsReadOnly = true
                });

            /// <summary>
            /// (indexLabel)
            /// </summary>
            public object indexLabel
            {
                get { return GetValue(indexLabel_Property); }
            }

            /// <summary>
            /// Reads this column's node in row #0 and exposes it as character text, so the header
            /// content depends on the first row only.
            /// </summary>
            public static CxvPropertyDeclaration AtomCoef_Property = CxvPropertyDeclaration.Register(
                "AtomCoef",
                typeof(GridData_Column_VM),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Character,
                    DataPath = "@main.Input.ATOM_COEF.#0.@colid",
                });

            public object AtomCoef
            {
                get { return GetValue(AtomCoef_Property); }
            }
        }
    }
}
