/*
 * Handles a mouse press on whatever object carries it, choosing what to do from that object's
 * name. The fifteen names in the first list call SceneSonidosManager.SSM.MyUpdateSound. "Regresar"
 * and the fifteen "Container" names write a new ActiveAnimal on AnimalGameManager.AGM and then
 * call its ActiveBtnAnimales. Each container owns one number from 0 to 14, and clicking it toggles
 * ActiveAnimal between that number and 15, which no container uses.
 */
using UnityEngine;

public class AnimalsActive : MonoBehaviour {

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. Since name is the
	/// GameObject's name, the same script behaves differently depending on the object it is
	/// attached to. The checks are separate ifs, but no name appears in two of them, so at most one
	/// block runs per press.
	/// </summary>
	void OnMouseDown(){

		// Which sound plays is not decided here: the call takes no argument, so every name in this
		// list leads to the same call.
		if(name == "Vaca" || name == "Tigre" || name == "Perro" || name == "Panda" || name == "Oveja" || name == "Mico" || name == "Mariquita" || name == "Leon" || name == "Lagarto" || name == "Hipopotamo" || name == "Gato" || name == "Elefante" || name == "Conejo" || name == "Cerdo" || name == "Caballo"){

			SceneSonidosManager.SSM.MyUpdateSound();

		}

		// Both branches store 15 and call ActiveBtnAnimales, so a press here gives the same result
		// whatever ActiveAnimal held before.
		if (name == "Regresar") {

			if(AnimalGameManager.AGM.ActiveAnimal == 15){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 15){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		// Toggle pattern repeated for every container below. If ActiveAnimal already equals this
		// container's number, a press sets it to 15; otherwise it sets this number. For example,
		// with ActiveAnimal at 7, pressing ContainerVaca gives 14, and pressing it again gives 15.
		// ActiveBtnAnimales is called after the store in both branches, so it sees the new value.
		if (name == "ContainerVaca") {

			if(AnimalGameManager.AGM.ActiveAnimal == 14){

				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();

			}else if(AnimalGameManager.AGM.ActiveAnimal != 14){

				AnimalGameManager.AGM.ActiveAnimal = 14;
				AnimalGameManager.AGM.ActiveBtnAnimales();

			}
		}

		if (name == "ContainerTigre") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 13){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 13){
				
				AnimalGameManager.AGM.ActiveAnimal = 13;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerPerro") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 12){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 12){
				
				AnimalGameManager.AGM.ActiveAnimal = 12;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerPanda") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 11){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 11){
				
				AnimalGameManager.AGM.ActiveAnimal = 11;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerOveja") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 10){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 10){
				
				AnimalGameManager.AGM.ActiveAnimal = 10;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerMono") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 9){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 9){
				
				AnimalGameManager.AGM.ActiveAnimal = 9;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerVaquita") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 8){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 8){
				
				AnimalGameManager.AGM.ActiveAnimal = 8;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		// ContainerLeon uses 7. The numbers run from 14 for ContainerVaca down to 0 for
		// ContainerElefante, one per container, with no number shared.
		if (name == "ContainerLeon") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 7){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 7){
				
				AnimalGameManager.AGM.ActiveAnimal = 7;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerCocodrilo") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 6){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 6){
				
				AnimalGameManager.AGM.ActiveAnimal = 6;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerHipopotamo") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 5){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 5){
				
				AnimalGameManager.AGM.ActiveAnimal = 5;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerChancho") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 4){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 4){
				
				AnimalGameManager.AGM.ActiveAnimal = 4;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerConejo") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 3){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 3){
				
				AnimalGameManager.AGM.ActiveAnimal = 3;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerGato") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 2){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 2){
				
				AnimalGameManager.AGM.ActiveAnimal = 2;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		if (name == "ContainerCaballo") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 1){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 1){
				
				AnimalGameManager.AGM.ActiveAnimal = 1;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

		// 0 is a real selection here, so 15, not 0, is the value that no container matches.
		if (name == "ContainerElefante") {
			
			if(AnimalGameManager.AGM.ActiveAnimal == 0){
				
				AnimalGameManager.AGM.ActiveAnimal = 15;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}else if(AnimalGameManager.AGM.ActiveAnimal != 0){
				
				AnimalGameManager.AGM.ActiveAnimal = 0;
				AnimalGameManager.AGM.ActiveBtnAnimales();
				
			}
		}

	}

}
