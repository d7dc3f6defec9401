/*
 * Six name checks let buttons select or deselect an animal. Each button owns a number from 1 to 6.
 * Tapping a button whose number is already in AnimalController.AC.SelectorAn resets the selection
 * to 0; otherwise that number becomes the selection.
 */
using UnityEngine;

public class ButtonBehaviorAnimales :MonoBehaviour {
		void OnMouseDown() {

		// BtnLeo owns 1. Tapping it twice sets the selection to 1 and then back to 0.
		if(name == "BtnLeo"){
						// Deselecting writes 0 to both SelectorAn and AnimalSelector before
						// calling AnimalActive and SelectorAnimales.
						if(AnimalController.AC.SelectorAn==1){
								AnimalController.AC.SelectorAn=0;
								AnimalSelectorRenderer.ASR.AnimalSelector = 0;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

						}else if(AnimalController.AC.SelectorAn!=1){
								// The new number goes into both controllers before the two refresh
								// calls, matching the deselect branch.
								AnimalController.AC.SelectorAn=1;
								AnimalSelectorRenderer.ASR.AnimalSelector = 1;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

								// Only a selection forces the button bar to state 1 and redraws
								// it; a deselection leaves ActiveBotonera as it was.
								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate();


						}
						
				}

				// BtnToto follows the same toggle with number 2.
				if(name == "BtnToto"){

						if(AnimalController.AC.SelectorAn==2){
								AnimalController.AC.SelectorAn=0;
								AnimalSelectorRenderer.ASR.AnimalSelector = 0;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();
						}else if(AnimalController.AC.SelectorAn!=2){
								AnimalController.AC.SelectorAn=2;
								AnimalSelectorRenderer.ASR.AnimalSelector = 2;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate();

						}
						
				}

				// BtnTina follows the same toggle with number 3.
				if(name == "BtnTina"){

						if(AnimalController.AC.SelectorAn==3){
								AnimalController.AC.SelectorAn=0;
								AnimalSelectorRenderer.ASR.AnimalSelector = 0;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();
						}else if(AnimalController.AC.SelectorAn!=3){
								AnimalController.AC.SelectorAn=3;
								AnimalSelectorRenderer.ASR.AnimalSelector = 3;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate();

						}
						
				}	

				// BtnLala follows the same toggle with number 4.
				if(name == "BtnLala"){

						if(AnimalController.AC.SelectorAn==4){
								AnimalController.AC.SelectorAn=0;
								AnimalSelectorRenderer.ASR.AnimalSelector = 0;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();
						}else if(AnimalController.AC.SelectorAn!=4){
								AnimalController.AC.SelectorAn=4;
								AnimalSelectorRenderer.ASR.AnimalSelector = 4;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate();

						}
						
				}

				// BtnCoco follows the same toggle with number 5.
				if(name == "BtnCoco"){

						if(AnimalController.AC.SelectorAn==5){
								AnimalController.AC.SelectorAn=0;
								AnimalSelectorRenderer.ASR.AnimalSelector = 0;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();
						}else if(AnimalController.AC.SelectorAn!=5){
								AnimalController.AC.SelectorAn=5;
								AnimalSelectorRenderer.ASR.AnimalSelector = 5;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate();

						}
						
				}

				// BtnMimi follows the same toggle with number 6; no other number is assigned here.
				if(name == "BtnMimi"){

						if(AnimalController.AC.SelectorAn==6){
								AnimalController.AC.SelectorAn=0;
								AnimalSelectorRenderer.ASR.AnimalSelector = 0;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();
						}else if(AnimalController.AC.SelectorAn!=6){
								AnimalController.AC.SelectorAn=6;
								AnimalSelectorRenderer.ASR.AnimalSelector = 6;
								AnimalSelectorRenderer.ASR.AnimalActive();
								AnimalController.AC.SelectorAnimales();

								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate();

						}
						
				}
		}

}
