// Stand-in for the AWS Lambda and IAM clients (not served). The requests 004's AWS Lambda action
// makes; every call fails with AmazonServiceException, since AWS can't be reached from here.
using System;
using System.Collections.Generic;
using System.IO;
using Amazon.Runtime;

namespace Amazon.Lambda
{
    public class AmazonLambdaClient : IDisposable
    {
        /// <summary>
        /// Credentials and region are ignored in this stub, while the SDK's client keeps them to
        /// sign and route each request.
        /// </summary>
        public AmazonLambdaClient(AWSCredentials credentials, RegionEndpoint region) { }

        public Model.InvokeResponse Invoke(Model.InvokeRequest request) { throw Unreachable(); }
        public Model.CreateFunctionResponse CreateFunction(Model.CreateFunctionRequest request) { throw Unreachable(); }
        public Model.UpdateFunctionCodeResponse UpdateFunctionCode(Model.UpdateFunctionCodeRequest request) { throw Unreachable(); }
        public Model.UpdateFunctionConfigurationResponse UpdateFunctionConfiguration(Model.UpdateFunctionConfigurationRequest request) { throw Unreachable(); }
        public Model.ListFunctionsResponse ListFunctions() { throw Unreachable(); }
        public Model.ListFunctionsResponse ListFunctions(Model.ListFunctionsRequest request) { throw Unreachable(); }
        public Model.GetFunctionConfigurationResponse GetFunctionConfiguration(Model.GetFunctionConfigurationRequest request) { throw Unreachable(); }

        public void Dispose() { }

        internal static Exception Unreachable() => new AmazonServiceException("AWS can't be reached from here.");
    }

    /// <summary>
    /// These constants carry no string value in this stub, so ToString gives the type name, unlike
    /// the SDK's constant classes, which give their value, such as "RequestResponse".
    /// </summary>
    public class InvocationType { public static readonly InvocationType RequestResponse = new InvocationType(); }
    public class LastUpdateStatus
    {
        public static readonly LastUpdateStatus Successful = new LastUpdateStatus();
        public static readonly LastUpdateStatus Failed = new LastUpdateStatus();
        public static readonly LastUpdateStatus InProgress = new LastUpdateStatus();
    }
    public class LogType { public static readonly LogType Tail = new LogType(); }
    public class PackageType { public static readonly PackageType Zip = new PackageType(); }

    public class Runtime
    {
        public static readonly Runtime Nodejs = new Runtime();
        public static readonly Runtime Nodejs12X = new Runtime();
    }
}

namespace Amazon.Lambda.Model
{
    public class InvokeRequest
    {
        public string FunctionName { get; set; }
        public InvocationType InvocationType { get; set; }
        public LogType LogType { get; set; }
        public string Payload { get; set; }
    }

    public class InvokeResponse
    {
        public string LogResult { get; set; }
        public MemoryStream Payload { get; set; }
        public string FunctionError { get; set; }
    }

    public class FunctionCode { public MemoryStream ZipFile { get; set; } }

    public class CreateFunctionRequest
    {
        public string FunctionName { get; set; }
        public string Description { get; set; }
        public Runtime Runtime { get; set; }
        public PackageType PackageType { get; set; }
        public FunctionCode Code { get; set; }
        public string Role { get; set; }
        public string Handler { get; set; }
    }

    public class CreateFunctionResponse { }

    public class UpdateFunctionCodeRequest
    {
        public string FunctionName { get; set; }
        public MemoryStream ZipFile { get; set; }
    }

    public class UpdateFunctionCodeResponse { }

    public class UpdateFunctionConfigurationRequest
    {
        public string FunctionName { get; set; }
        public string Description { get; set; }
    }

    public class UpdateFunctionConfigurationResponse { }

    public class FunctionConfiguration
    {
        public string FunctionName { get; set; }
        public string Description { get; set; }
        public string FunctionArn { get; set; }
        public string CodeSha256 { get; set; }
    }

    public class ListFunctionsRequest { public string Marker { get; set; } }

    public class ListFunctionsResponse
    {
        public List<FunctionConfiguration> Functions { get; set; }
        public string NextMarker { get; set; }
    }

    public class GetFunctionConfigurationRequest { public string FunctionName { get; set; } }

    public class GetFunctionConfigurationResponse { public LastUpdateStatus LastUpdateStatus { get; set; } }
}

namespace Amazon.IdentityManagement
{
    public class AmazonIdentityManagementServiceClient : IDisposable
    {
        /// <summary>
        /// As with the Lambda client, credentials and region are ignored here, and the SDK's IAM
        /// client would use them for every call.
        /// </summary>
        public AmazonIdentityManagementServiceClient(AWSCredentials credentials, RegionEndpoint region) { }

        public Model.ListRolesResponse ListRoles(Model.ListRolesRequest request) { throw Lambda.AmazonLambdaClient.Unreachable(); }
        public Model.CreateRoleResponse CreateRole(Model.CreateRoleRequest request) { throw Lambda.AmazonLambdaClient.Unreachable(); }

        public void Dispose() { }
    }
}

namespace Amazon.IdentityManagement.Model
{
    public class Role
    {
        public string RoleName { get; set; }
        public string Arn { get; set; }
    }

    public class ListRolesRequest { }

    public class ListRolesResponse { public List<Role> Roles { get; set; } }

    public class CreateRoleRequest
    {
        public string RoleName { get; set; }
        public string Description { get; set; }
        public string AssumeRolePolicyDocument { get; set; }
    }

    public class CreateRoleResponse { public Role Role { get; set; } }
}
