/*
 * Keeps an ordered list of Person records and exposes each field by position, so callers address
 * people only by index. addPerson builds a record and appends it at the end. deletePerson shifts
 * later entries down by one. A separate counter tracks the size alongside the list.
 */
using System;
using System.Collections.Generic;

namespace GarnoNo
{
	class ListPerson{
		  private List<Person> persons; 
		  /// <summary>
		  /// Mirrors persons.Count: addPerson increments it, and deletePerson decrements it only
		  /// when a removal happens.
		  /// </summary>
		  private int numberofpersons;
		  													
		  public ListPerson() {
		  	persons = new List<Person>();
		    numberofpersons = 0;
		  }									
		  public void addPerson(bool value, String firstName, String lastName, int gender, int age, String dep) {
		  	Person p = new Person();
	    	p.setIsChecked(value);
		    p.setFirstName(firstName);
		    p.setLastName(lastName);
		    p.setGender(gender);
		    p.setAge( age);
		    p.setDep(dep);
		    persons.Add( p);
		    numberofpersons++;
		  }
	
		  /// <summary>
		  /// Negative indexes are ignored. An index at or past the count makes RemoveAt throw
		  /// before the counter changes.
		  /// </summary>
		  public void deletePerson(int index) {
		    if (index >= 0) {
	      persons.RemoveAt(index);
		      numberofpersons--;
		    }
		  }
		  public int getNumberOfPersons() {
		    return numberofpersons;
		  }
		  public String getPerson(int index) {
		    return persons[index].getPerson();
		  }

		  public bool getPersonIsChecked(int index){
			  return persons[index].getIsChecked();
		  }
		  /// <summary>
		  /// Flips the flag rather than setting it, so true becomes false and false becomes true.
		  /// </summary>
		  public void setPersonIsChecked(int index){
			  if (persons[index].getIsChecked()==true){
				  persons[index].setIsChecked(false);
			  }else{
				  persons[index].setIsChecked(true);
			  }
		  }
		  public String getPersonFirstName(int index) {
		    return persons[index].getFirstName();
		  }
		  public String getPersonLastName(int index) {
				return persons[index].getLastName();
		  }
		  public int getPersonAge(int index) {
			    return persons[index].getAge();
		  }
		  public int getPersonGender(int index) {
		    return persons[index].getGender();
		  }
		  /// <summary>
		  /// Only gender 1 reads as "male"; 2 and every other value read as "female".
		  /// </summary>
		  public String getPersonGenderString(int index) {
		    if (persons[index].getGender() == 1) return "male";
		    else return "female";
		  }
		  public String getPersonDepartment(int index) {
		    return persons[index].getDepartment();
		  }

		}

}
