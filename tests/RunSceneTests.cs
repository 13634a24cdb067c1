/*
 * Checks that an intent stores and returns all six string fields, and that a response reads
 * Unspecified before setup and Ready after Constructor. It also checks that the two factory calls
 * yield Success or Failure responses.
 */
using EldeRen;
using ObjCRuntime;
using Xunit;
using static EldeRen.RENVETORunSceneIntentResponseCode;

public class RunSceneTests
{
	[Fact]
	public void IntentKeepsItsFields()
	{
		var intent = Runtime.New<RENVETORunSceneIntent>();
		intent.ControlType = "a";
		intent.ActionName = "b";
		intent.HomeId = "c";
		intent.ControlName = "d";
		intent.ControlId = "e";
		intent.ControlJSONStr = "f";
		// Joining all six fields checks them at once, since a value stored under the wrong key
		// would change the string.
		Assert.Equal("abcdef", intent.ControlType + intent.ActionName + intent.HomeId + intent.ControlName + intent.ControlId + intent.ControlJSONStr);
	}

	[Fact]
	public void ResponsesCarryCodeAndMessage()
	{
		var response = Runtime.New<RENVETORunSceneIntentResponse>();
		// An unset value-type property reads back as its default, 0, which is Unspecified.
		Assert.Equal(Unspecified, response.Code);
		response.Constructor(Ready, null);
		// SuccessMessage was never set, so it reads back null.
		Assert.Equal((Ready, null), (response.Code, response.SuccessMessage));
		var success = response.SuccessIntentResponseWithControlName("Hall");
		Assert.Equal((Success, "Hall", null), (success.Code, success.ControlName, success.ErrorMessage));
		var failure = response.FailureIntentResponseWithErrorMessage("No");
		Assert.Equal((Failure, "No", null), (failure.Code, failure.ErrorMessage, failure.ControlName));
		// The factories built separate responses, so this one still holds Ready.
		Assert.Equal(Ready, response.Code);
	}
}
