/*
 * Declares the solver attached to one unit operation. It solves, persists to a file or XML, and
 * exposes its data, results, point values, message log, messages and diagnostics.
 */
using System;
using System.Xml;
using BelneLia.Hydraulics.Data;
using BelneLia.Components.Utilities;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("861B1B38-F2EB-4A1C-8BCD-D4C039511E43")]
	public interface IUnitOpSolver
	{
		void Solve();
		void Save(string filePath);
		void SaveAsXML(XmlTextWriter writer);
		void Open(string filePath);
		void OpenAsXML(XmlTextReader reader);
		IUnitOp UnitOp{get;			}
		IProperties UnitOpSolverData{get;			}
		IProperties UnitOpSolverResults{get;			}
		IPointValue[] PointValues{get;set;}
		int PointValuesSize{get;set;}
		IEnumProperty UnitOpSolverType{get;			}
		IMessageLog MessageLog{get;set;}
		/// <summary>
		/// Messages are read through these members and cleared through ClearMessages below.
		/// </summary>
		int NumberOfMessages{get;			}
		string[] Messages{get;			}
		void ClearMessages();
		string Diagnostic{get;			}
		int DiagnosticLevel{get;			}

	}
}
