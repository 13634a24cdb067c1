/*
 * Runs a script that builds two run-scene intents, one with control id "7" and one with none, and
 * passes each through a handler's confirm step and then its handle step, printing every response.
 * Intents and responses are made through Runtime.New rather than constructors. Expected output is
 * "Ready ", "Success Evening", "Ready ", "Failure No control id".
 */
#:project ../src/EldeRen/EldeRen.csproj
#:property PublishAot=false
// Plays Siri with two intents, the second without a control id
using EldeRen;
using ObjCRuntime;

var handler = new RunSceneHandler();
foreach (var controlId in new[] { "7", null })
{
	var intent = Runtime.New<RENVETORunSceneIntent>();
	intent.ControlName = "Evening";
	intent.ControlId = controlId;
	handler.ConfirmRENVETORunScene(intent, Print);
	handler.HandleRENVETORunScene(intent, Print);
}

static void Print(RENVETORunSceneIntentResponse response)
{
	// A Ready response has neither a control name nor an error message, so only the code and a
	// trailing space are printed.
	Console.WriteLine($"{response.Code} {response.ControlName ?? response.ErrorMessage}");
}

// Plays the app's extension
class RunSceneHandler : RENVETORunSceneIntentHandling
{
	public void ConfirmRENVETORunScene(RENVETORunSceneIntent intent, Action<RENVETORunSceneIntentResponse> completion)
	{
		var response = Runtime.New<RENVETORunSceneIntentResponse>();
		// The confirm step checks nothing in the intent and reports Ready with no user activity.
		response.Constructor(RENVETORunSceneIntentResponseCode.Ready, null);
		completion(response);
	}

	public void HandleRENVETORunScene(RENVETORunSceneIntent intent, Action<RENVETORunSceneIntentResponse> completion)
	{
		var response = Runtime.New<RENVETORunSceneIntentResponse>();
		// A null control id gives Failure with a message, and any other id gives Success carrying
		// the control name. The factory calls return new responses, so the one made above only
		// serves as their target.
		completion(intent.ControlId == null ? response.FailureIntentResponseWithErrorMessage("No control id") : response.SuccessIntentResponseWithControlName(intent.ControlName));
	}
}
