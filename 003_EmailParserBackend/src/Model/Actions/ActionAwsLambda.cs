/*
 * Runs an AWS Lambda function as one step in processing an email and copies the fields it returns
 * onto that email. When run_js_script is set, it first deploys js_script as a Node.js function
 * named emailparser_ plus the action id. To do so it lists the account's functions and compares a
 * SHA-256 of the script with the hash stored at the end of the function description, then creates,
 * updates or leaves the function as it is, creating the shared EmailParserLambda role first if
 * that is needed. Otherwise it calls the function named in function_name. The call waits for the
 * result, sends the current email's fields as JSON, and turns each key of the returned JSON object
 * into field values.
 */
using Amazon;
using Amazon.IdentityManagement;
using Amazon.IdentityManagement.Model;
using Amazon.Lambda;
using Amazon.Lambda.Model;
using Amazon.Runtime;
using EmailParserBackend.InternalServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace EmailParserBackend.Model.Actions
{
    /// <summary>
    /// Settings are persisted through the DataMember properties. The two keys are used as basic
    /// credentials for every Lambda and IAM client this class builds, and each helper builds its
    /// own client from them and aws_region.
    /// </summary>
    [DataContract]
    [Serializable]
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
        /// Defaults to true, so a new action deploys and runs js_script. When it is false,
        /// function_name must name a function that already exists.
        /// </summary>
        [DataMember]
        public bool run_js_script { get; set; } = true;
        /// <summary>
        /// Becomes index.js in the deployed zip package, and the function is created with handler
        /// index.handler, so the script has to export a handler.
        /// </summary>
        [DataMember]
        public string js_script { get; set; } = "";
        /// <summary>
        /// Trust policy that lets the Lambda service assume the role created in
        /// CreateJsScriptLambdaRole. It is kept out of all three serializers, so it never travels
        /// with the saved action.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        private string role_assume_policy = "{\"Version\": \"2012-10-17\",\"Statement\": [{\"Sid\": \"\",\"Effect\": \"Allow\",\"Principal\": {\"Service\": \"lambda.amazonaws.com\"},\"Action\": \"sts:AssumeRole\"}]}";
        protected override void RunSpecific()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(aws_account_access_key)
                || string.IsNullOrWhiteSpace(aws_account_secret_key))
                {
                    throw new Exception("AWS Account Credentials not specified.");
                }
                if (string.IsNullOrWhiteSpace(aws_region))
                {
                    throw new Exception("AWS Region not specified.");
                }
                // function_name is only required when no script is deployed, because the deployed
                // function's name is derived from id.
                if (!run_js_script
                    && string.IsNullOrWhiteSpace(function_name))
                {
                    throw new Exception("AWS Lambda Function not specified.");
                }

                string function_to_call;
                if (run_js_script)
                {
                    // Lists the account's functions, so a bad key or region fails here before
                    // anything is created.
                    PrepaireToDeployJsScript prepaireResult = PrepaireToDeployJsScriptFunction();
                    switch (prepaireResult)
                    {
                        case PrepaireToDeployJsScript.CreateNew:
                            {
                                // The role is looked up first so that every deployed action reuses
                                // one EmailParserLambda role instead of creating a role per
                                // function.
                                Role role = GetJsScriptLambdaRole();
                                if (role == null)
                                {
                                    OutputHandler.SendMessage("Crearting New Lambda Execution Role");
                                    role = CreateJsScriptLambdaRole();
                                    // Pauses 15 seconds (15 * 1000 ms) before the new role's ARN
                                    // is passed to CreateFunction. IAM changes take effect
                                    // eventually, so a role used at once can be rejected by
                                    // Lambda.
                                    System.Threading.Thread.Sleep(15 * 1000);// sleep seconds
                                }
                                OutputHandler.SendMessage(string.Format("Creating New Lambda Function:  emailparser_{0}", id));
                                CreateJsScriptLambdaFunction(role);
                                break;
                            }
                        case PrepaireToDeployJsScript.UpdateCurrent:
                            {
                                OutputHandler.SendMessage(string.Format("Updating Existing Lambda Function:  emailparser_{0}", id));
                                UpdateJsScriptLambdaFunction();
                                break;
                            }
                        // The deployed code already matches js_script, so the existing function is
                        // called without redeploying it.
                        case PrepaireToDeployJsScript.JsScriptHasNotChanged:
                            {
                                break;
                            }
                    }
                    // For example, id 7 gives "emailparser_7", the same name used by the create,
                    // update and lookup helpers.
                    function_to_call = "emailparser_" + id.ToString();
                }
                else
                {
                    function_to_call = function_name;
                }

                // Get Region to use
                RegionEndpoint region_end_point = RegionEndpoint.GetBySystemName(aws_region);
                // GetBySystemName does not throw on a name it does not know; it returns an
                // endpoint whose DisplayName is "Unknown", so that value is tested instead.
                if (region_end_point.DisplayName.Equals("Unknown"))
                {
                    throw new Exception("Could not find Amazon Lambda Region: " + aws_region);
                }

                // Create Credentials
                InvokeResponse response;
                using (AmazonLambdaClient client = new AmazonLambdaClient(
                new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key),   // Credentials
                region_end_point) // Lambda region
                )
                {
                    ulong message_key = OutputHandler.SendMessage("Calling AWS Lambda Function: " + function_to_call);
                    // RequestResponse blocks until the function finishes and returns its output.
                    // LogType.Tail asks for the end of the execution log, which comes back base64
                    // encoded in LogResult.
                    InvokeRequest request = new InvokeRequest
                    {
                        FunctionName = function_to_call,
                        InvocationType = InvocationType.RequestResponse,
                        LogType = LogType.Tail,
                        Payload = EmailProcessor.email_being_processed.fields.GetAsJsonString()
                    };

                    response = client.Invoke(request);
                }

                if (response.LogResult != null)
                {
                    // Decodes the base64 log tail so it can be shown as text in the output.
                    byte[] data = Convert.FromBase64String(response.LogResult);
                    ulong aws_log_message_key = OutputHandler.SendMessage(Encoding.UTF8.GetString(data));
                }

                // FunctionError is set when the function itself failed. Its payload then holds the
                // error details, so these go into the exception text and no fields are set.
                if (!string.IsNullOrEmpty(response.FunctionError))
                {
                    throw new Exception("AWS Lambda Function returned an error: " + Encoding.UTF8.GetString(response.Payload.ToArray()));
                }

                // read the response and add fields to the list
                Dictionary<string, object> json_data = null;
                string raw_payload = "";
                // If the payload is not a JSON object, json_data stays null. The errors are
                // reported, but the run carries on with no extracted fields instead of throwing.
                try
                {
                    raw_payload = Encoding.UTF8.GetString(response.Payload.ToArray());
                    json_data = JsonConvert.DeserializeObject<Dictionary<string, object>>(raw_payload);
                }
                catch (Exception)
                {
                    OutputHandler.SendMessage("AWS Lambda Call Returned Invalid JSON Data", OutputHandler.MessageType.error);
                    ulong format_error_message_key = OutputHandler.SendMessage(@"The Response from the AWS Lambda function must be of JSON format. For example:
{               
    ""Field_Name_1"": ""value1"",
    ""Field_Name_2"": [""value2"", ""value3""]
}", OutputHandler.MessageType.error);
                    OutputHandler.SendMessage("If this is an error, please create an issue here: https://issues.example/emailparser/issues", OutputHandler.MessageType.error);
                    // An empty payload is reported separately, since there would be nothing to
                    // show under the raw response heading.
                    if (string.IsNullOrEmpty(raw_payload))
                    {
                        ulong empty_raw_mesage_message_key = OutputHandler.SendMessage("Warning: Raw AWS Lambda Return was Empty", OutputHandler.MessageType.error);
                    }
                    else
                    {
                        ulong raw_return_message_key = OutputHandler.SendMessage("The Raw AWS Response was: ", OutputHandler.MessageType.error);
                        ulong raw_return_messagebody_message_key = OutputHandler.SendMessage(raw_payload, OutputHandler.MessageType.error);
                    }
                }

                // Maps each top-level key to values. For example, {"a":"x","n":5,"l":["p","q"]}
                // gives a = x, n = "5" and l = the two values p and q.
                FieldValueList extracted_fields = new FieldValueList();
                if (json_data != null)
                {
                    foreach (string field_name in json_data.Keys)
                    {
                        object raw_value = json_data[field_name];
                        // Newtonsoft returns whole numbers as long when the target is object.
                        // Values of any other type, such as floating-point numbers, booleans,
                        // nested objects or null, match no branch and are skipped.
                        if (raw_value is string)
                        {
                            extracted_fields.AddValue(field_name, raw_value as string);
                        }
                        else if (raw_value is int)
                        {
                            extracted_fields.AddValue(field_name, ((int)raw_value).ToString());
                        }
                        else if (raw_value is long)
                        {
                            extracted_fields.AddValue(field_name, ((long)raw_value).ToString());
                        }
                        else if (raw_value is string[])
                        {
                            extracted_fields.AddValues(field_name, new List<string>(raw_value as string[]));
                        }
                        else if (raw_value is JArray)
                        {
                            // Each array element is added by its ToString text, so one key can
                            // carry several values.
                            foreach (object item in raw_value as JArray)
                            {
                                extracted_fields.AddValue(field_name, item.ToString());
                            }
                        }
                    }
                }
                // The payload stream is released once it has been read for errors and fields.
                response.Payload.Dispose();
                foreach (string field_name in extracted_fields.GetFieldNames())
                {
                    // Values are collected in extracted_fields first and only then copied, under
                    // the same field names, into the email being processed.
                    EmailProcessor.email_being_processed.fields.SetValues(field_name, extracted_fields.GetValues(field_name));
                }

                OutputHandler.SendMessage("Extracted fields:");
                // Shows the extracted fields as a table for the current email.
                ulong message_key2 = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, extracted_fields, null, EmailProcessor.email_being_processed);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Reports no field names. The names this action sets are the keys of the function's JSON
        /// response, which are known only after it runs.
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

        public override void ClearStateBetweenEmailsSpecific()
        {
        }

        /// <summary>
        /// Outcome of comparing the deployed function with js_script, which decides what
        /// RunSpecific does before calling the function.
        /// </summary>
        private enum PrepaireToDeployJsScript
        {
            CreateNew,
            UpdateCurrent,
            JsScriptHasNotChanged,
        }
        /// <summary>
        /// Compares against the hash written into the function description, not code_sha_256,
        /// because AWS computes CodeSha256 over the whole zip package rather than the script text.
        /// </summary>
        private PrepaireToDeployJsScript PrepaireToDeployJsScriptFunction()
        {
            List<LambdaFunctionInfo> available_functions = GetAvailableFunctions();
            string functions_name = "emailparser_" + id.ToString();
            if (!available_functions.Exists(fnc => fnc.name.Equals(functions_name)))
            {
                return PrepaireToDeployJsScript.CreateNew;
            }
            else
            {
                // The hash is Base64 text from GetSha256Hash, the same form that
                // GetDescriptionForJsScriptFunction writes after "SHA256: ".
                string code_sha_256;
                if (!string.IsNullOrWhiteSpace(js_script))
                {
                    code_sha_256 = GetSha256Hash(js_script);
                }
                else
                {
                    code_sha_256 = "";
                }
                // A description with no hash gives "", so a function whose description was not
                // written by this class is treated as needing an update.
                if (available_functions.Exists(fnc => fnc.name.Equals(functions_name)
                    && Sha256FromDescription(fnc.description ?? "").Equals(code_sha_256)))
                {
                    return PrepaireToDeployJsScript.JsScriptHasNotChanged;
                }
                else
                {
                    return PrepaireToDeployJsScript.UpdateCurrent;
                }
            }
        }
        /// <summary>
        /// Zips js_script and creates the function under the fixed emailparser_ name with the given
        /// role, then waits until it can be invoked.
        /// </summary>
        private void CreateJsScriptLambdaFunction(Role role)
        {
            BasicAWSCredentials aws_account_credentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region_end_point = RegionEndpoint.GetBySystemName(aws_region);
            if (region_end_point.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Could not find Amazon Lambda Region: " + aws_region);
            }
            using (MemoryStream ms = CreateJsScriptZipBuffer())
            {
                CreateFunctionRequest function_request = new CreateFunctionRequest();
                FunctionCode function_code = new FunctionCode();
                function_request.FunctionName = "emailparser_" + id.ToString();
                function_request.Description = GetDescriptionForJsScriptFunction();
                function_request.Runtime = Runtime.Nodejs;
                function_request.PackageType = PackageType.Zip;
                function_request.Code = new FunctionCode();
                function_request.Code.ZipFile = ms;
                // The role must already exist and be usable by Lambda, which is why RunSpecific
                // waits after creating it.
                function_request.Role = role.Arn;
                function_request.Runtime = Runtime.Nodejs12X;
                function_request.Handler = "index.handler";
                using (var lambda_client = new AmazonLambdaClient(aws_account_credentials, region_end_point))
                {
                    CreateFunctionResponse create_function_response = lambda_client.CreateFunction(function_request);
                    // A newly created function stays Pending for a while, and invoking it before
                    // it becomes Active fails, so the call waits here.
                    WaitForJsScriptLambdaFunctionReady(lambda_client, function_request.FunctionName);
                }
            }
        }
        /// <summary>
        /// Returns null when no role named EmailParserLambda appears in the ListRoles result.
        /// </summary>
        private Role GetJsScriptLambdaRole()
        {
            BasicAWSCredentials aws_account_credentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region_end_point = RegionEndpoint.GetBySystemName(aws_region);
            if (region_end_point.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Could not find Amazon Lambda Region: " + aws_region);
            }
            using (AmazonIdentityManagementServiceClient iClient = new AmazonIdentityManagementServiceClient(aws_account_credentials, region_end_point))
            {
                ListRolesRequest list_request = new ListRolesRequest();
                Role role = iClient.ListRoles(list_request).Roles.FirstOrDefault(r => r.RoleName.Equals("EmailParserLambda"));
                if (role == null)
                {
                    return null;
                }
                return role;
            }
        }
        /// <summary>
        /// Looks up the role again before creating it, so calling this when the role already exists
        /// returns that role instead of trying to create a duplicate name.
        /// </summary>
        private Role CreateJsScriptLambdaRole()
        {
            BasicAWSCredentials aws_account_credentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region_end_point = RegionEndpoint.GetBySystemName(aws_region);
            if (region_end_point.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Could not find Amazon Lambda Region: " + aws_region);
            }
            using (AmazonIdentityManagementServiceClient iClient = new AmazonIdentityManagementServiceClient(aws_account_credentials, region_end_point))
            {
                ListRolesRequest list_request = new ListRolesRequest();
                Role role = iClient.ListRoles(list_request).Roles.FirstOrDefault(r => r.RoleName.Equals("EmailParserLambda"));
                if (role == null)
                {
                    CreateRoleRequest create_request = new CreateRoleRequest();
                    create_request.RoleName = "EmailParserLambda";
                    create_request.Description = "Role for EmailParser AWS Lambdas.";
                    create_request.AssumeRolePolicyDocument = role_assume_policy;
                    // Only the trust policy is attached here; the permissions the function runs
                    // with come from whatever policies the role carries.
                    role = iClient.CreateRole(create_request).Role;
                }
                return role;
            }
        }
        /// <summary>
        /// Updates the code first and the description second. If the code upload fails, the old
        /// hash stays in the description, so the next run still sees a mismatch and retries.
        /// </summary>
        private void UpdateJsScriptLambdaFunction()
        {
            BasicAWSCredentials aws_account_credentials = new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key);
            RegionEndpoint region_end_point = RegionEndpoint.GetBySystemName(aws_region);
            if (region_end_point.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Could not find Amazon Lambda Region: " + aws_region);
            }
            using (AmazonLambdaClient client = new AmazonLambdaClient(aws_account_credentials, region_end_point))
            {

                using (MemoryStream ms = CreateJsScriptZipBuffer())
                {
                    String functionName = "emailparser_" + id.ToString();
                    {
                        UpdateFunctionCodeRequest update_code_request = new UpdateFunctionCodeRequest();
                        FunctionCode function_code = new FunctionCode();
                        update_code_request.FunctionName = functionName;
                        update_code_request.ZipFile = ms;
                        client.UpdateFunctionCode(update_code_request);
                        // Lambda rejects a configuration update while a code update is still in
                        // progress, so the wait has to come between the two requests.
                        WaitForJsScriptLambdaFunctionReady(client, functionName);
                    }
                    {
                        UpdateFunctionConfigurationRequest update_config_request = new UpdateFunctionConfigurationRequest();
                        update_config_request.FunctionName = functionName;
                        // Writes the hash of the script that was just uploaded, which later runs
                        // compare against.
                        update_config_request.Description = GetDescriptionForJsScriptFunction();
                        UpdateFunctionConfigurationResponse response = client.UpdateFunctionConfiguration(update_config_request);
                    }
                }
            }
        }

        /// <summary>
        /// Polls once per second and returns only after the function is neither Pending nor in the
        /// middle of an update.
        /// </summary>
        private void WaitForJsScriptLambdaFunctionReady(AmazonLambdaClient client, string functionName)
        {
            while (true)
            {
                GetFunctionConfigurationResponse config = client.GetFunctionConfiguration(new GetFunctionConfigurationRequest { FunctionName = functionName });
                if (config.State == Amazon.Lambda.State.Pending
                    || config.LastUpdateStatus == Amazon.Lambda.LastUpdateStatus.InProgress)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                return;
            }
        }

        /// <summary>
        /// Produces three lines with the hash last, for example "…Action Name: X" then "SHA256:
        /// &lt;44-char Base64&gt;". Sha256FromDescription depends on this layout.
        /// </summary>
        private string GetDescriptionForJsScriptFunction()
        {
            return  "EmailParser Lambda auto generated for Action:"
                    + Environment.NewLine + "Action Name: " + name + Environment.NewLine
                    + "SHA256: " + GetSha256Hash(js_script);
        }
        /// <summary>
        /// Uses LastIndexOf so that "SHA256: " appearing inside the action name cannot be mistaken
        /// for the hash line. With "…SHA256: abc=", it returns "abc=".
        /// </summary>
        private string Sha256FromDescription(string description)
        {
            int sha256_idx = description.LastIndexOf("SHA256: ");
            // The marker is 8 characters long. A description that is exactly "SHA256: " gives an
            // index of 0, and 0 + 8 equals the length, so Substring returns "".
            if (sha256_idx < 0 || sha256_idx + 8 > description.Length)
            {
                return "";
            }
            return description.Substring(sha256_idx + 8);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes and Base64-encodes the 32-byte digest, giving 44 characters.
        /// </summary>
        private string GetSha256Hash(string script)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(script)));
            }
        }

        /// <summary>
        /// Builds an in-memory zip with one entry, index.js, that holds js_script. The caller owns
        /// the returned stream and disposes it.
        /// </summary>
        private MemoryStream CreateJsScriptZipBuffer()
        {
            MemoryStream ms = new MemoryStream();
            // leaveOpen is true so that disposing the archive writes the zip directory without
            // closing ms, which is still needed by the request.
            using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                // The writer is disposed before the archive, which flushes the script into the
                // entry before the zip is finished.
                using (StreamWriter writer2 = new StreamWriter(archive.CreateEntry("index.js").Open()))
                using (StringReader reader2 = new StringReader(js_script))
                {
                    writer2.Write(reader2.ReadToEnd());
                }
            }
            return ms;
        }

        /// <summary>
        /// Public, so the settings UI can also list functions. It repeats the credential and region
        /// checks because it can be called without RunSpecific.
        /// </summary>
        public List<LambdaFunctionInfo> GetAvailableFunctions()
        {
            if (string.IsNullOrWhiteSpace(aws_account_access_key)
                || string.IsNullOrWhiteSpace(aws_account_secret_key))
            {
                throw new Exception("AWS Account Credentials not specified.");
            }
            if (string.IsNullOrWhiteSpace(aws_region))
            {
                throw new Exception("AWS Region not specified.");
            }

            // Get Region to use
            RegionEndpoint region_end_point = RegionEndpoint.GetBySystemName(aws_region);
            if (region_end_point.DisplayName.Equals("Unknown"))
            {
                throw new Exception("Could not find Amazon Lambda Region: " + aws_region);
            }

            // Create Credentials
            AmazonLambdaClient client = new AmazonLambdaClient(
            new BasicAWSCredentials(aws_account_access_key, aws_account_secret_key),   // Credentials
            region_end_point); // Lambda region

            // Each listed function is copied into a LambdaFunctionInfo carrying its name,
            // description, ARN and package hash.
            ListFunctionsResponse list_functions_response = client.ListFunctions();
            List<LambdaFunctionInfo> result = new List<LambdaFunctionInfo>();
            foreach (var lambda_function in list_functions_response.Functions)
            {
                LambdaFunctionInfo item = new LambdaFunctionInfo();
                item.name = lambda_function.FunctionName;
                item.description = lambda_function.Description;
                item.arn = lambda_function.FunctionArn;
                item.code_sha_256 = lambda_function.CodeSha256;
                result.Add(item);
            }
            return result;
        }
    }
}
