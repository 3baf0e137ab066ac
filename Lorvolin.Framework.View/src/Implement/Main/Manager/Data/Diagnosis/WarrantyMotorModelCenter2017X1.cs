/*
 * Builds a 19-item check list for this motor model and sets each item's OK, NG or NotYet judgment.
 * SetCheck reads and rewrites the _chkList that InitCheckList fills. Items 5, 11 and 12 are judged
 * by elapsed months, or by item 0's answer when IsCorrectTotalMonths is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis {
    public class WarrantyMotorModelCenter2017X1 : WarrantyMotorBaseModel {

        public WarrantyMotorModelCenter2017X1(FunctionManager manager) 
		: base(manager,"DiagnosisMotor2017CX1Question") {

		}

	    protected override void InitCheckList() {
		    ResourceFactory.GetMainFormStringManager().CreateMainArea();
		    const int COUNT = 19;

		    var list = new List<CheckItem>();
		    for (int i = 0; i < COUNT; i++) {

			    list.Add( new CheckItem() );

			    if ( i < 1 ) {
				    // Only item 0's title takes a format argument: the end month of the first
				    // term.
				    list[i].Text = String.Format( GetCheckTitle( i ),  TermMonth[i].End );
			    }
			    else {
                    list[i].Text = GetCheckTitle(i);
			    }

                switch (i) {
                case 5:
                case 11:
                case 12:
				    // Elapsed months come from the diagnosis check time, and a negative count
				    // gives NotYet. With a first term of 0 to 12, 7 months gives OK and 15 gives
				    // NG.
				    double month = GetTotalMonth(FuncManager.DiagnosisManager.DignosisCheckTime);
				    if ( 0 > month ) {
					    list[i].Judge = DiagnosisCompensationResult.NotYet;
					    continue;
				    }

				    if ( TermMonth[0].Start <= month && month <= TermMonth[0].End ) {
					    list[i].Judge = DiagnosisCompensationResult.OK;
				    }
				    else {
					    list[i].Judge = DiagnosisCompensationResult.NG;
				    }
				    continue;
                }
			
			    // Item 5 never reaches here, so items 0 to 4 get NG and items 6 to 18 get OK.
			    if ( 5 >= i ) {
                    list[i].Judge = DiagnosisCompensationResult.NG;
			    }
			    else {
                    list[i].Judge = DiagnosisCompensationResult.OK;
			    }
		    }
		
		    _chkList = list.ToArray();
		
	    }

		public override void SetCheck(Int32 idx, bool? chk) {
			base.SetCheck(idx, chk);
		
			// When this holds, the month-based judgments stand.
			if ( IsCorrectTotalMonths ) {
				return;
			}
		
			if ( !chk.HasValue ) {
				return;
			}
		
			// Goes on only when idx is at least TermMonth.Length - 1, so with one term every index
			// passes.
			if ( TermMonth.Length > idx + 1 ) {
				return;
			}
		
			if ( _chkList[0].Check == null ) {
				return;
			}

			// Leaves the judgments alone when items 5 and 11 are decided but item 12 is still
			// NotYet.
			if ( 
				_chkList[5].Judge != DiagnosisCompensationResult.NotYet && 
				_chkList[11].Judge != DiagnosisCompensationResult.NotYet && 
				_chkList[12].Judge == DiagnosisCompensationResult.NotYet 
			) {
				return;
			}
		
			DiagnosisCompensationResult judge;
			if ( _chkList[0].Check.Value ) {
				judge = DiagnosisCompensationResult.OK;
			}
			else {
				judge = DiagnosisCompensationResult.NG;
			}

		    _chkList[5].Judge = judge;
            _chkList[11].Judge = judge;
            _chkList[12].Judge = judge;
		}
    }
}
