/*
 * Runs an AWS Lambda function as an email-processing action and merges the fields it returns into
 * the email being processed. When run_js_script is set, RunSpecific first makes sure a function
 * named "EparserA" plus the action id exists and holds the current js_script.
 * GetUpdateOrCreateLambaRequired compares the script's SHA-256 hash with the hash stored at the
 * end of the deployed function's description. CreateFunction (after finding or creating the
 * execution role) or UpdateFunction then deploys a zipped index.js when needed. Otherwise the
 * function named in function_name is invoked directly. The fields of
 * EmailProcessor.email_being_processed are sent as the JSON payload, and each field in the
 * returned JSON object replaces that field's values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using Amazon;
using Amazon.IdentityManagement;
using Amazon.IdentityManagement.Model;
using Amazon.Lambda;
using Amazon.Lambda.Model;
using Amazon.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EmailParserBackendApi.InternalServices;
namespace EmailParserBackendApi.Model.Actions
{

    /// <summary>
    /// The AWS keys, region and function choice all come from the data-contract members below, so
    /// they are whatever was saved with the action.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActionAwsLambda : Action
    {
        [DataMember]
        public string aws_account_access_key { get; set; } = "";

        [DataMember]
        public string aws_account_secret_key { get; set; } = "";

        [DataMember]
        public string aws_region { get; set; } = "";

        [DataMember]
        public string function_name { get; set; } = "";

        /// <summary>
        /// When true, the action deploys js_script as its own function and ignores function_name;
        /// when false, it invokes function_name, which must then be set.
        /// </summary>
        [DataMember]
        public bool run_js_script { get; set; } = true;

        /// <summary>
        /// Node.js source stored as index.js in the deployed package; it has to export a handler,
        /// since the function is created with handler index.handler.
        /// </summary>
        [DataMember]
        public string js_script { get; set; } = "";

        public ActionAwsLambda()
        {
        }

        /// <summary>
        /// Validates the settings, deploys the script when needed, invokes the function
        /// synchronously and applies the returned field values; any failure is raised as an
        /// exception to the caller.
        /// </summary>
        protected override void RunSpecific()
        {
            try
            {
                // Checked before any AWS call so that missing credentials fail with a plain
                // message rather than from inside an SDK request.
                if (String.IsNullOrWhiteSpace(aws_account_access_key)
                    || String.IsNullOrWhiteSpace(aws_account_secret_key))
                {
                    throw new Exception("Aws account keys are not set.");
                }

                if (String.IsNullOrWhiteSpace(aws_region))
                {
                    throw new Exception("Aws region is not set.");
                }

                // function_name only matters when no script is deployed, so it is required only in
                // that case.
                if (!run_js_script && String.IsNullOrWhiteSpace(function_name))
                {
                    throw new Exception("Function name is not set.");
                }

                string function = "";

                if (run_js_script)
                {
                    // NoAction has no case here: the deployed function is already current, and
                    // control goes straight on to invocation.
                    switch(GetUpdateOrCreateLambaRequired())
                    {
                        case UpdateOrCreateLambdaAction.Create_Full:
                            // The role is looked up or created only when the function itself does
                            // not exist yet; code updates keep the role the function already has.
                            Amazon.IdentityManagement.Model.Role role = GetExecutionRole();
                            if (role == null)
                            {
                                OutputHandler.SendMessage("Role not found for lambda execution permissions, creating new one.",
                                    OutputHandler.MessageType.general);
                                role = CreateExecutionRole();

                                System.Threading.Thread.Sleep(15000); // Wait for Aws to setup the role
                            }

                            OutputHandler.SendMessage("Creating Lambda for action: " + id + ".", OutputHandler.MessageType.general);
                            // The new function's description carries the script hash, so the next
                            // run finds it current and skips redeployment.
                            CreateFunction(role);
                            break;
                        case UpdateOrCreateLambdaAction.Update_Code:
                            OutputHandler.SendMessage("Updating Lambda for action: " + id + ".", OutputHandler.MessageType.general);
                            UpdateFunction();
                            break;
                    }

                    // This is the same name that GetUpdateOrCreateLambaRequired, CreateFunction
                    // and UpdateFunction build, so the function just checked or deployed is the
                    // one invoked; for example, id 42 gives EparserA42.
                    function = "EparserA" + id.ToString(); 
                } else
                {
                    function = function_name;
                }
                

                // The region is validated by its display name, which reads "Unknown" for a system
                // name the SDK does not recognise.
                RegionEndpoint region = RegionEndpoint.GetBySystemName(aws_region);

                if (region.DisplayName.Equals("Unknown"))
                {
                    throw new Exception("Unknown aws region: " + aws_region);
                }

                InvokeResponse response;
                using (var client = new AmazonLambdaClient(
                    new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key),
                    region))
                {
                    OutputHandler.SendMessage("Invoking lambda function:" + function, OutputHandler.MessageType.general);
                    InvokeRequest request = new InvokeRequest();
                    // The current email's extracted fields, serialized to JSON, become the
                    // function's input event.
                    string payload = EmailProcessor.email_being_processed.fields.GetAsJsonString();
                    request.FunctionName = function;
                    // RequestResponse waits for the function to finish so its result payload can
                    // be read below; Tail asks for the end of the execution log to be returned in
                    // LogResult.
                    request.InvocationType = InvocationType.RequestResponse;
                    request.LogType = LogType.Tail;
                    request.Payload = payload;

                    response = client.Invoke(request);
                }



                // LogResult is Base64 text; it is decoded and echoed to the output so the script's
                // log lines are visible alongside the action.
                if (response.LogResult != null)
                {
                    byte[] logBytes = Convert.FromBase64String(response.LogResult);
                    OutputHandler.SendMessage(System.Text.Encoding.UTF8.GetString(logBytes), OutputHandler.MessageType.general);
                }

                // FunctionError is set when the function itself failed; its payload then holds the
                // error details, which go into the exception, so the action stops before any field
                // is changed.
                if (!String.IsNullOrEmpty(response.FunctionError))
                {
                    string errorBody = System.Text.Encoding.UTF8.GetString(response.Payload.ToArray());
                    response.Payload.Dispose();
                    throw new Exception("Lambda function error: " + response.FunctionError + "\n" + errorBody);
                }

                // A body that is not a JSON object (for example an array, an empty body or invalid
                // text) leaves jsonContainer null. The errors are only reported, so the action
                // finishes without changing any field.
                Dictionary<string, object> jsonContainer = null;
                string jsonString = "";
                try
                {
                    jsonString = System.Text.Encoding.UTF8.GetString(response.Payload.ToArray());
                    jsonContainer = JsonConvert.DeserializeObject<Dictionary<string, object>>(jsonString);
                }
                catch (Exception)
                {
                    OutputHandler.SendMessage("Lambda returned field values that could not be parsed.", OutputHandler.MessageType.error);
                    OutputHandler.SendMessage("Each return value has to be a String, Integer, Float, Boolean, Date, Array of Strings," +
                        "\nor \"null\" for fields where there is no value.", OutputHandler.MessageType.error);
                    OutputHandler.SendMessage("Example of return JSON:" +
                    "\n{" +
                    "\n\"Patient Name\": \"Ger\",  // String" +
                    "\n\"First Name\": \"Ger\"," +
                    "\n\"Last Name\": \"Ger\"," +
                    "\n\"Patient Name\": \"Ger\",  // Array of Strings" +
                    "\n\"Last Name\": null," +
                    "\n\"First Name\": 2344," +
                    "\n\"Doctor\": \"Inf\"," +
                    "\n\"Type\": \"APPOINTMENT\"" +
                    "\n}", OutputHandler.MessageType.error);

                    if (string.IsNullOrEmpty(jsonString))
                    {
                        OutputHandler.SendMessage("Lambda returned empty body.", OutputHandler.MessageType.error);
                    } else
                    {
                        OutputHandler.SendMessage("Lambda returned unparsable body:", OutputHandler.MessageType.error);
                        OutputHandler.SendMessage(jsonString, OutputHandler.MessageType.error);
                    }
                    
                }

                // Each returned property becomes one field: strings and integers give one value,
                // and arrays give one value per element. For example,
                // {"Doctor":"Inf","Codes":["A","B"]} sets Doctor to Inf and Codes to A and B.
                // Values of any other type match no branch and add nothing, so that field keeps
                // its earlier values.
                FieldValueList newFieldValues = new FieldValueList();
                if (jsonContainer != null)
                {
                    foreach (string fieldName in jsonContainer.Keys)
                    {
                        object value = jsonContainer[fieldName];
                        if (value is string)
                        {
                            newFieldValues.AddValue(fieldName, value as string);
                        }
                        else if (value is int)
                        {
                            newFieldValues.AddValue(fieldName, ((int)value).ToString());
                        }
                        else if (value is long)
                        {
                            newFieldValues.AddValue(fieldName, ((long)value).ToString());
                        }
                        else if (value is string[])
                        {
                            newFieldValues.AddValues(fieldName, new List<string>(value as string[]));
                        }
                        else if (value is JArray)
                        {
                            // Each array element is added in its string form, so a number or
                            // nested object inside the array arrives as text.
                            foreach (var item in (value as JArray))
                            {
                                newFieldValues.AddValue(fieldName, item.ToString());
                            }
                        }
                    }
                }
                
                // The payload stream is released once it has been read; on a function error it was
                // already released before the throw above.
                response.Payload.Dispose();

                // Only applies fields that lambda manipulated.
                foreach(string fieldName in newFieldValues.GetFieldNames())
                {
                    // SetValues replaces the field's whole value list with the returned values;
                    // fields absent from the response keep what they had before the call.
                    EmailProcessor.email_being_processed.fields.SetValues(fieldName, newFieldValues.GetValues(fieldName));
                }

                OutputHandler.SendMessage("New Extracted Field Values:", OutputHandler.MessageType.general);
                // The table message carries the new values together with the email's current
                // state.
                OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, newFieldValues, email_processing_state_snapshot: EmailProcessor.email_being_processed);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Result of comparing the deployed function with js_script, telling RunSpecific whether to
        /// create the function, redeploy its code, or leave it alone.
        /// </summary>
        enum UpdateOrCreateLambdaAction
        {
            Create_Full,
            Update_Code,
            NoAction,
        }
        /// <summary>
        /// Decides by name first and then by script hash; for example, a function EparserA42 whose
        /// description ends in a hash different from the current script's gives Update_Code.
        /// </summary>
        private UpdateOrCreateLambdaAction GetUpdateOrCreateLambaRequired()
        {
            // Lists every function in the configured region, which also applies the key and region
            // checks of GetAvailableFunctions.
            List<LambdaFunctionInfo> functions = GetAvailableFunctions();
            string functionName = "EparserA" + id.ToString();
            if (!functions.Exists(x => x.name.Equals(functionName)))
            {
                return UpdateOrCreateLambdaAction.Create_Full;
            }

            string scriptHash;
            // A blank or whitespace-only script is compared against a fixed value rather than its
            // own hash.
            if (!String.IsNullOrWhiteSpace(js_script))
            {
                scriptHash = CalculateSha256Hash(js_script);
            } else
            {
                scriptHash = "QJzLTUIRuDzBxbywsrdfKiat+gNdUsee+gYjPXqsweI=";
            }

            // Only the function named for this action is checked, so a match in its description
            // returns NoAction.
            if (functions.Exists(x => x.name.Equals(functionName) && GetOldLambdaCodeHash(x.description).Equals(scriptHash)))
            {
                return UpdateOrCreateLambdaAction.NoAction;
            } else
            {
                return UpdateOrCreateLambdaAction.Update_Code;
            }
        }

        /// <summary>
        /// Deploys js_script as a new function named after the action id and running under the
        /// given role, with the script hash in its description for later comparisons.
        /// </summary>
        private void CreateFunction(Amazon.IdentityManagement.Model.Role role)
        {
           
            AWSCredentials awsCredentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region = RegionEndpoint.GetBySystemName(aws_region);

            if (region.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Unknown aws region: " + aws_region);
            }

            // The zip stream stays open until the request has been sent and is disposed when this
            // using block ends.
            using (MemoryStream zippedScript = GetZippedScript())
            {
                CreateFunctionRequest functionRequest = new CreateFunctionRequest();
                FunctionCode awsCode = new FunctionCode();
                functionRequest.FunctionName = "EparserA" + id.ToString();
                functionRequest.Description = GetLambdaDescription();
                functionRequest.Runtime = Runtime.Nodejs;
                functionRequest.PackageType = PackageType.Zip;
                functionRequest.Code = new FunctionCode();
                functionRequest.Code.ZipFile = zippedScript;
                functionRequest.Role = role.Arn;
                functionRequest.Runtime = Runtime.Nodejs12X;
                // index.handler points at the handler export of the index.js entry that
                // GetZippedScript writes; the two names must stay in step.
                functionRequest.Handler = "index.handler";
                using (var client = new AmazonLambdaClient(awsCredentials, region))
                {
                 
                    CreateFunctionResponse result = client.CreateFunction(functionRequest);

                    return;
                }
            }
        }

        /// <summary>
        /// Retrieves aws execution roles for functions.
        /// </summary>
        /// <returns></returns>
        private Amazon.IdentityManagement.Model.Role GetExecutionRole()
        {
            AWSCredentials awsCredentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region = RegionEndpoint.GetBySystemName(aws_region);

            if (region.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Unknown aws region: " + aws_region);
            }

            using (var client = new AmazonIdentityManagementServiceClient(awsCredentials, region))
            {
                ListRolesRequest roleRequest = new ListRolesRequest();
                // Matches by exact role name among the roles ListRoles returns;
                // CreateExecutionRole uses the same name, so a role made there is found here on
                // later runs, and a missing role yields null, which RunSpecific treats as the cue
                // to create it.
                Amazon.IdentityManagement.Model.Role role = client.ListRoles(roleRequest).Roles.FirstOrDefault(x => x.RoleName.Equals("E2E_Api_Lambda_Service_Dev_Role"));
                if (role == null)
                {
                    return null;
                } else
                {
                    return role;
                }
            }
        }

        /// <summary>
        /// Looks the role up again and creates it only if it is still absent, so calling this when
        /// the role already exists just returns that role.
        /// </summary>
        private Amazon.IdentityManagement.Model.Role CreateExecutionRole()
        {
            // The value is used as a role name: it is both searched for and given to the new role.
            string roleArn = @"E2E_Api_Lambda_Service_Dev_Role";
            // Trust policy that lets the Lambda service assume the role, which a function needs in
            // order to run under it.
            string policy = @"{
                    ""Version"": ""2012-10-17"",
                    ""Statement"": [
                        {
                            ""Sid"": """",
                            ""Effect"": ""Allow"",
                            ""Principal"": {
                                ""Service"": ""lambda.amazonaws.com""
                            },
                            ""Action"": ""sts:AssumeRole""
                        }
                    ]
                }
                ";

            AWSCredentials awsCredentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region = RegionEndpoint.GetBySystemName(aws_region);

            if (region.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Unknown aws region: " + aws_region);
            }

            using (var client = new AmazonIdentityManagementServiceClient(awsCredentials, region))
            {
                ListRolesRequest listRolesRequest = new ListRolesRequest();
                Amazon.IdentityManagement.Model.Role role = client.ListRoles(listRolesRequest).Roles.FirstOrDefault(x => x.RoleName.Equals(roleArn));
                if (role == null)
                {
                    CreateRoleRequest createRoleRequest = new CreateRoleRequest();
                    createRoleRequest.RoleName = roleArn;
                    createRoleRequest.Description = "Grants lambda service exec permissions for the lambdas requested by Eparser.";
                    createRoleRequest.AssumeRolePolicyDocument = policy;
                    CreateRoleResponse roleResponse = client.CreateRole(createRoleRequest);
                    role = roleResponse.Role;
                }

                return role;
            }
        }

        /// <summary>
        /// Uploads a new zip of js_script to the existing function, waits for that update to
        /// settle, then rewrites the description so it holds the new script hash.
        /// </summary>
        private void UpdateFunction()
        {
            AWSCredentials awsCredentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region = RegionEndpoint.GetBySystemName(aws_region);

            if (region.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Unknown aws region: " + aws_region);
            }

            using (var client = new AmazonLambdaClient(awsCredentials, region))
            {
                using (MemoryStream zippedScript = GetZippedScript())
                {
                    string function = "EparserA" + id.ToString();
                    UpdateFunctionCodeRequest codeRequest = new UpdateFunctionCodeRequest();
                    FunctionCode awsCode = new FunctionCode();
                    codeRequest.FunctionName = function;
                    codeRequest.ZipFile = zippedScript;
                    UpdateFunctionCodeResponse codeResponse = client.UpdateFunctionCode(codeRequest);

                    // The configuration cannot be changed while the code update is still in progress.
                    GetFunctionConfigurationRequest stateRequest = new GetFunctionConfigurationRequest();
                    stateRequest.FunctionName = function;
                    // Polls once a second while LastUpdateStatus reads InProgress; any other
                    // status, including a failed one, ends the wait.
                    while (client.GetFunctionConfiguration(stateRequest).LastUpdateStatus == LastUpdateStatus.InProgress)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }

                    // Without this step the description would keep the old hash, and every run
                    // would redeploy the same code.
                    UpdateFunctionConfigurationRequest configRequest = new UpdateFunctionConfigurationRequest();
                    configRequest.FunctionName = function;
                    configRequest.Description = GetLambdaDescription();
                    UpdateFunctionConfigurationResponse configResponse = client.UpdateFunctionConfiguration(configRequest);
                    return;
                }
            }
        }

        /// <summary>
        /// Builds a name line, a newline, then the Base64 SHA-256 of js_script;
        /// GetOldLambdaCodeHash reads back everything after the last newline, so a newline inside
        /// the action name does not shift the hash.
        /// </summary>
        private string GetLambdaDescription()
        {
            return "EparserAction Name:" + this.name + "\n" + CalculateSha256Hash(js_script);
        }

        /// <summary>
        /// Returns the text after the last newline, or empty when there is no newline or fewer than
        /// seven characters follow it. For example, "EparserAction Name:A\n" followed by a
        /// 44-character hash returns those 44 characters. An empty result never equals a script
        /// hash, so it leads to Update_Code.
        /// </summary>
        private string GetOldLambdaCodeHash(string description)
        {
            int index = description.LastIndexOf('\n');

            if (index < 0 || index + 8 > description.Length)
                return "";

            return description.Substring(index + 1);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-256 and writes the result in Base64, so every result is
        /// 44 characters long.
        /// </summary>
        private string CalculateSha256Hash(string input)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hashBytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
                return Convert.ToBase64String(hashBytes);
            }
        }

        /// <summary>
        /// Builds an in-memory zip with a single index.js entry holding js_script. The archive is
        /// opened with leaveOpen, so disposing it writes the zip's closing records without closing
        /// the stream; the caller owns the returned stream and must dispose it.
        /// </summary>
        private MemoryStream GetZippedScript()
        {
            var zipMemoryStream = new MemoryStream();
            using (var archive = new ZipArchive(zipMemoryStream, ZipArchiveMode.Create, true))
            {
                var scriptEntry = archive.CreateEntry("index.js");

                using (StreamWriter writer = new StreamWriter(scriptEntry.Open()))
                using (StringReader reader = new StringReader(js_script))
                {
                    writer.Write(reader.ReadToEnd());
                }
            }

            return zipMemoryStream;
        }

        /// <summary>
        /// The action declares no fields up front; the fields it sets depend on what the function
        /// returns at run time.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {

        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

        /// <summary>
        /// No per-email state is kept; each run reads the current email afresh.
        /// </summary>
        public override void ClearStateBetweenEmailsSpecific()
        {
        }

        /// <summary>
        /// Lists the configured region's functions with name, description, ARN and code hash;
        /// GetUpdateOrCreateLambaRequired relies on it. It performs the same key and region checks
        /// as RunSpecific and throws on the same missing settings.
        /// </summary>
        public List<LambdaFunctionInfo> GetAvailableFunctions()
        {
            if (String.IsNullOrWhiteSpace(aws_account_access_key)
                || String.IsNullOrWhiteSpace(aws_account_secret_key))
            {
                throw new Exception("Aws account keys are not set.");
            }

            if (String.IsNullOrWhiteSpace(aws_region))
            {
                throw new Exception("Aws region is not set.");
            }

            RegionEndpoint region = RegionEndpoint.GetBySystemName(aws_region);

            if (region.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Unknown aws region: " + aws_region);
            }

            BasicAWSCredentials awsCredentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            AmazonLambdaClient Lclient = new AmazonLambdaClient(
                awsCredentials, region);

            List<LambdaFunctionInfo> lambdaFunctions = new List<LambdaFunctionInfo>();
            // Every page of ListFunctions is read, so an existing function is always found.
            ListFunctionsResponse response;
            // A null marker asks for the first page; each response's NextMarker requests the next
            // page, and an empty marker ends the loop.
            string marker = null;
            do
            {
                ListFunctionsRequest listRequest = new ListFunctionsRequest();
                listRequest.Marker = marker;
                response = Lclient.ListFunctions(listRequest);
                foreach (FunctionConfiguration function in response.Functions)
                {
                    LambdaFunctionInfo fInfo = new LambdaFunctionInfo();
                    fInfo.name = function.FunctionName;
                    fInfo.description = function.Description;
                    fInfo.arn = function.FunctionArn;
                    fInfo.code_sha_256 = function.CodeSha256;
                    lambdaFunctions.Add(fInfo);
                }
                marker = response.NextMarker;
            } while (!String.IsNullOrEmpty(marker));

            return lambdaFunctions;
        }
    }
}
