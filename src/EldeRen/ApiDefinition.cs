using System;
using Foundation;
using Intents;
using ObjCRuntime;


namespace EldeRen
{
	// @interface RENVETORunSceneIntent : INIntent
	[BaseType(typeof(Intents.INIntent), Name = "RENVETORunSceneIntent")]
	interface RENVETORunSceneIntent
	{
		// @property (copy, nonatomic) NSString * controlType;
		[NullAllowed, Export("controlType")]
		string ControlType { get; set; }

		// @property (copy, nonatomic) NSString * actionName;
		[NullAllowed, Export("actionName")]
		string ActionName { get; set; }

		// @property (copy, nonatomic) NSString * homeId;
		[NullAllowed, Export("homeId")]
		string HomeId { get; set; }

		// @property (copy, nonatomic) NSString * controlName;
		[NullAllowed, Export("controlName")]
		string ControlName { get; set; }

		// @property (copy, nonatomic) NSString * controlId;
		[NullAllowed, Export("controlId")]
		string ControlId { get; set; }

		// @property (copy, nonatomic) NSString * controlJSONStr;
		[NullAllowed, Export("controlJSONStr")]
		string ControlJSONStr { get; set; }
	}

	// @protocol RENVETORunSceneIntentHandling <NSObject>
	[Protocol, Model]
	[BaseType(typeof(NSObject), Name = "RENVETORunSceneIntentHandling")]
	interface RENVETORunSceneIntentHandling
	{
		// @required -(void)handleRENVETORunScene:(RENVETORunSceneIntent *)intent completion:(void (^)(RENVETORunSceneIntentResponse *))completion;
		[Abstract]
		[Export("handleRENVETORunScene:completion:")]
		void HandleRENVETORunScene(RENVETORunSceneIntent intent, Action<RENVETORunSceneIntentResponse> completion);

		// @optional -(void)confirmRENVETORunScene:(RENVETORunSceneIntent *)intent completion:(void (^)(RENVETORunSceneIntentResponse *))completion;
		[Export("confirmRENVETORunScene:completion:")]
		void ConfirmRENVETORunScene(RENVETORunSceneIntent intent, Action<RENVETORunSceneIntentResponse> completion);
	}

	interface IHDLRunSceneIntentHandling { }

	// @interface RENVETORunSceneIntentResponse : INIntentResponse
	[BaseType(typeof(Intents.INIntentResponse), Name = "RENVETORunSceneIntentResponse")]
	interface RENVETORunSceneIntentResponse
	{
		// -(instancetype)initWithCode:(RENVETORunSceneIntentResponseCode)code userActivity:(NSUserActivity *)userActivity __attribute__((objc_designated_initializer));
		[Export("initWithCode:userActivity:")]
		[DesignatedInitializer]
		IntPtr Constructor(RENVETORunSceneIntentResponseCode code, [NullAllowed] Foundation.NSUserActivity userActivity);

		// @property (readonly, nonatomic) RENVETORunSceneIntentResponseCode code;
		[Export("code")]
		RENVETORunSceneIntentResponseCode Code { get; }

		// @property (copy, nonatomic) NSString * successMessage;
		[NullAllowed, Export("successMessage")]
		string SuccessMessage { get; set; }

		// @property (copy, nonatomic) NSString * errorMessage;
		[NullAllowed, Export("errorMessage")]
		string ErrorMessage { get; set; }

		// @property (copy, nonatomic) NSString * controlName;
		[NullAllowed, Export("controlName")]
		string ControlName { get; set; }

		// +(instancetype)successIntentResponseWithControlName:(NSString *)controlName;
		[Static]
		[Export("successIntentResponseWithControlName:")]
		RENVETORunSceneIntentResponse SuccessIntentResponseWithControlName(string controlName);

		// +(instancetype)failureIntentResponseWithErrorMessage:(NSString *)errorMessage;
		[Static]
		[Export("failureIntentResponseWithErrorMessage:")]
		RENVETORunSceneIntentResponse FailureIntentResponseWithErrorMessage(string errorMessage);
	}
}
