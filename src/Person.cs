/*
 * Holds one person's check flag, names, age, numeric gender and department, with a setter and a
 * getter for each field. getPerson joins them into one display line.
 */
using System;

namespace GarnoNo
{
	
	/// <summary>
	/// Description of Person.
	/// </summary>	
		class Person{
		
		  private bool isChecked;
		  private String firstName; 
		  private String lastName;
		  private int age;
		  /// <summary>
		  /// In getPerson, 1 means male and 2 means female; other values are stored unchanged.
		  /// </summary>
		  private int gender;
		  private String department;
		  
		  public void setIsChecked(bool value){
			  isChecked = value;
		  }
		  
		  public void setFirstName(String name) {
		    firstName = name;
		  }
		  public void setLastName(String name) {
		    lastName = name;
		  }
		  public void setAge(int age) {
		    this.age = age;
		  }
		  public void setGender(int gender) {
		    this.gender = gender;
		  }
		  public void setDep(String dep) {
		    department = dep;
		  }
		  public bool getIsChecked(){
			  return isChecked;
		  }
		  public String getFirstName() {
		    return firstName;
		  }
		  public String getLastName() {
		    return lastName;
		  }
		  public int getAge() {
		    return age;
		  }
		  public int getGender() {
		    return gender;
		  }
		  public String getDepartment() {
		    return department;
		  }
		  /// <summary>
		  /// Builds, for example, "John Public (male, 38) Project Management". For a gender other
		  /// than 1 or 2 the gender part is left out, giving "John Public (38) Project Management".
		  /// </summary>
		  public String getPerson() {
		    String result = firstName + " " + lastName;
	    	result = result + " (";
		    if(gender == 1)
		      result = result + "male, ";
		    else if(gender == 2)
		      result = result + "female, ";
		    result = result + age.ToString() + ") " + department;
		    return result;
		  }
		}
		}
