using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.HMI.Core;
using ProductionDashboard.API.HMI.Models;
using Refit;
using ProductionDashboard.API.HMI.Core.Models;
using ProductionDashboard.API.HMI;

#pragma warning disable

namespace Refit.Implementation
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::ProductionDashboard.API.HMIRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude = true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static class GeneratedProductionDashboard_API_HMI
    {        
        /// <inheritdoc />
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(global::Refit.Implementation.GeneratedProductionDashboard_API_HMI))]
        public static void Initialize()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::ProductionDashboard.API.HMIRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ProductionDashboardAPIHMIIHmiHttpApi : global::ProductionDashboard.API.HMI.IHmiHttpApi, global::ProductionDashboard.API.HMI.ISubcomponentHttpApi, global::ProductionDashboard.API.HMI.IHandBuildHttpApi, global::ProductionDashboard.API.HMI.IClosedWallHttpApi, global::ProductionDashboard.API.HMI.IOutfeedHttpApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public ProductionDashboardAPIHMIIHmiHttpApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(String), typeof(String), typeof(DesignFileType) };

            /// <inheritdoc />
            public async Task<HttpResponseMessage> GetPanelAttachment(string panelid, string name, DesignFileType type)
            {
                var ______arguments = new object[] { panelid, name, type };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPanelAttachment", ______typeParameters);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters0 = new Type[] { typeof(String), typeof(String), typeof(DesignFileType) };

            /// <inheritdoc />
            public async Task<HttpResponseMessage> GetProjectAttachment(string projectId, string name, DesignFileType type)
            {
                var ______arguments = new object[] { projectId, name, type };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectAttachment", ______typeParameters0);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters1 = new Type[] { typeof(String), typeof(String) };

            /// <inheritdoc />
            public async Task<HttpResponseMessage> GetPanelPhoto(string panelId, string fileName)
            {
                var ______arguments = new object[] { panelId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPanelPhoto", ______typeParameters1);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters2 = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<PanelModel>> GetPanelInfo(string panelId)
            {
                var ______arguments = new object[] { panelId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPanelInfo", ______typeParameters2);
                try
                {
                    return await ((Task<IApiResponse<PanelModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
                
            static readonly Type[] ______typeParameters3 = new Type[] { typeof(String), typeof(String), typeof(StreamPart) };

            /// <inheritdoc />
            public async Task<IApiResponse> AddPhotoToPanel(string panelId, string user, StreamPart file)
            {
                var ______arguments = new object[] { panelId, user, file };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddPhotoToPanel", ______typeParameters3);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters4 = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<ProjectModel>> GetProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProject", ______typeParameters4);
                try
                {
                    return await ((Task<IApiResponse<ProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            public async Task<IApiResponse<ICollection<EmployeeModel>>> GetEmployees()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<ICollection<EmployeeModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters5 = new Type[] { typeof(Boolean) };

            /// <inheritdoc />
            public async Task<IApiResponse<ICollection<EmployeeModel>>> GetEmployees(bool onlyEmployed)
            {
                var ______arguments = new object[] { onlyEmployed };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", ______typeParameters5);
                try
                {
                    return await ((Task<IApiResponse<ICollection<EmployeeModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            public async Task<IApiResponse<LineStatusModel>> GetLineStatus()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetLineStatus", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<LineStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters6 = new Type[] { typeof(String), typeof(String), typeof(DesignFileType) };

            /// <inheritdoc />
            async Task<HttpResponseMessage> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetPanelAttachment(string panelid, string name, DesignFileType type)
            {
                var ______arguments = new object[] { panelid, name, type };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPanelAttachment", ______typeParameters6);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters7 = new Type[] { typeof(String), typeof(String), typeof(DesignFileType) };

            /// <inheritdoc />
            async Task<HttpResponseMessage> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetProjectAttachment(string projectId, string name, DesignFileType type)
            {
                var ______arguments = new object[] { projectId, name, type };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectAttachment", ______typeParameters7);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters8 = new Type[] { typeof(String), typeof(String) };

            /// <inheritdoc />
            async Task<HttpResponseMessage> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetPanelPhoto(string panelId, string fileName)
            {
                var ______arguments = new object[] { panelId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPanelPhoto", ______typeParameters8);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters9 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<PanelModel>> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetPanelInfo(string panelId)
            {
                var ______arguments = new object[] { panelId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPanelInfo", ______typeParameters9);
                try
                {
                    return await ((Task<IApiResponse<PanelModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
                
            static readonly Type[] ______typeParameters10 = new Type[] { typeof(String), typeof(String), typeof(StreamPart) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHmiHttpApi.AddPhotoToPanel(string panelId, string user, StreamPart file)
            {
                var ______arguments = new object[] { panelId, user, file };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddPhotoToPanel", ______typeParameters10);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters11 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<ProjectModel>> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProject", ______typeParameters11);
                try
                {
                    return await ((Task<IApiResponse<ProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<ICollection<EmployeeModel>>> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetEmployees()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<ICollection<EmployeeModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters12 = new Type[] { typeof(Boolean) };

            /// <inheritdoc />
            async Task<IApiResponse<ICollection<EmployeeModel>>> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetEmployees(bool onlyEmployed)
            {
                var ______arguments = new object[] { onlyEmployed };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", ______typeParameters12);
                try
                {
                    return await ((Task<IApiResponse<ICollection<EmployeeModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<LineStatusModel>> global::ProductionDashboard.API.HMI.IHmiHttpApi.GetLineStatus()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetLineStatus", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<LineStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters13 = new Type[] { typeof(MarkSubcomponentAsBuiltModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.SetSubcomponentBuilt(MarkSubcomponentAsBuiltModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SetSubcomponentBuilt", ______typeParameters13);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters14 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<GetBuiltSubcomponentsResult>> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.GetBuiltSubcomponentsForProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuiltSubcomponentsForProject", ______typeParameters14);
                try
                {
                    return await ((Task<IApiResponse<GetBuiltSubcomponentsResult>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<List<SubcomponentProjectModel>>> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.GetSubcomponentProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubcomponentProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SubcomponentProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters15 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<SubcomponentProjectModel>> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.GetSubcomponentProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubcomponentProject", ______typeParameters15);
                try
                {
                    return await ((Task<IApiResponse<SubcomponentProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters16 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<PanelModel>>> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.GetHandBuilds(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuilds", ______typeParameters16);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<List<SimpleProject>>> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.GetHandBuildProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SimpleProject>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters17 = new Type[] { typeof(CompletePanelRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.CompleteHandBuild(CompletePanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteHandBuild", ______typeParameters17);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters18 = new Type[] { typeof(FlagHandBuildPanelRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.FlagHandBuild(FlagHandBuildPanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("FlagHandBuild", ______typeParameters18);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters19 = new Type[] { typeof(FlagHandBuildPanelRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.ResolveHandBuildFlag(FlagHandBuildPanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ResolveHandBuildFlag", ______typeParameters19);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters20 = new Type[] { typeof(AddTimeRequest) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.AddHandBuildTime(AddTimeRequest data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddHandBuildTime", ______typeParameters20);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<List<SimpleProject>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetClosedWallProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SimpleProject>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters21 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<PanelModel>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetClosedWallPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallPanels", ______typeParameters21);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters22 = new Type[] { typeof(String), typeof(CompleteClosedWallRequest) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.MarkClosedWallPanelComplete(string panelId, CompleteClosedWallRequest model)
            {
                var ______arguments = new object[] { panelId, model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkClosedWallPanelComplete", ______typeParameters22);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters23 = new Type[] { typeof(String), typeof(AddClosedWallPanelEventRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.AddClosedWallPanelEvent(string panelId, AddClosedWallPanelEventRequestModel model)
            {
                var ______arguments = new object[] { panelId, model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddClosedWallPanelEvent", ______typeParameters23);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters24 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<RoofPanelModel>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetRoofPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetRoofPanels", ______typeParameters24);
                try
                {
                    return await ((Task<IApiResponse<List<RoofPanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters25 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<FloorPanelModel>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetFloorPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFloorPanels", ______typeParameters25);
                try
                {
                    return await ((Task<IApiResponse<List<FloorPanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters26 = new Type[] { typeof(AddTimeRequest) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.AddClosedWallTime(AddTimeRequest data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddClosedWallTime", ______typeParameters26);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters27 = new Type[] { typeof(UpdateTableLayoutModel) };

            /// <inheritdoc />
            async Task<IApiResponse<TableLayoutModel>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.UpdateTableLayout(UpdateTableLayoutModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateTableLayout", ______typeParameters27);
                try
                {
                    return await ((Task<IApiResponse<TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<TableLayoutModel>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetTableLayout()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTableLayout", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.ClearTables()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ClearTables", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<OutfeedStatusModel>> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.GetOutfeedStatus()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedStatus", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<OutfeedStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters28 = new Type[] { typeof(OutfeedSignoffModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.SignOffOnOutfeedPanel(OutfeedSignoffModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOnOutfeedPanel", ______typeParameters28);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters29 = new Type[] { typeof(HistoricPanelTimePeriod) };

            /// <inheritdoc />
            async Task<IApiResponse<List<PanelModel>>> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.GetHistoricPanels(HistoricPanelTimePeriod period)
            {
                var ______arguments = new object[] { period };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHistoricPanels", ______typeParameters29);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters30 = new Type[] { typeof(String), typeof(String) };

            /// <inheritdoc />
            async Task<HttpResponseMessage> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.GetBundleLayout(string projectId, string bundleId)
            {
                var ______arguments = new object[] { projectId, bundleId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBundleLayout", ______typeParameters30);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters31 = new Type[] { typeof(String), typeof(String), typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.SignOffOnBundle(string projectId, string bundleId, string userId)
            {
                var ______arguments = new object[] { projectId, bundleId, userId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOnBundle", ______typeParameters31);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::ProductionDashboard.API.HMIRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ProductionDashboardAPIHMIISubcomponentHttpApi : global::ProductionDashboard.API.HMI.ISubcomponentHttpApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public ProductionDashboardAPIHMIISubcomponentHttpApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(MarkSubcomponentAsBuiltModel) };

            /// <inheritdoc />
            public async Task<IApiResponse> SetSubcomponentBuilt(MarkSubcomponentAsBuiltModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SetSubcomponentBuilt", ______typeParameters);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters0 = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<GetBuiltSubcomponentsResult>> GetBuiltSubcomponentsForProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuiltSubcomponentsForProject", ______typeParameters0);
                try
                {
                    return await ((Task<IApiResponse<GetBuiltSubcomponentsResult>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            public async Task<IApiResponse<List<SubcomponentProjectModel>>> GetSubcomponentProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubcomponentProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SubcomponentProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters1 = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<SubcomponentProjectModel>> GetSubcomponentProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubcomponentProject", ______typeParameters1);
                try
                {
                    return await ((Task<IApiResponse<SubcomponentProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters2 = new Type[] { typeof(MarkSubcomponentAsBuiltModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.SetSubcomponentBuilt(MarkSubcomponentAsBuiltModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SetSubcomponentBuilt", ______typeParameters2);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters3 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<GetBuiltSubcomponentsResult>> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.GetBuiltSubcomponentsForProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuiltSubcomponentsForProject", ______typeParameters3);
                try
                {
                    return await ((Task<IApiResponse<GetBuiltSubcomponentsResult>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<List<SubcomponentProjectModel>>> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.GetSubcomponentProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubcomponentProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SubcomponentProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters4 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<SubcomponentProjectModel>> global::ProductionDashboard.API.HMI.ISubcomponentHttpApi.GetSubcomponentProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubcomponentProject", ______typeParameters4);
                try
                {
                    return await ((Task<IApiResponse<SubcomponentProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::ProductionDashboard.API.HMIRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ProductionDashboardAPIHMIIHandBuildHttpApi : global::ProductionDashboard.API.HMI.IHandBuildHttpApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public ProductionDashboardAPIHMIIHandBuildHttpApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<List<PanelModel>>> GetHandBuilds(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuilds", ______typeParameters);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            public async Task<IApiResponse<List<SimpleProject>>> GetHandBuildProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SimpleProject>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters0 = new Type[] { typeof(CompletePanelRequestModel) };

            /// <inheritdoc />
            public async Task<IApiResponse> CompleteHandBuild(CompletePanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteHandBuild", ______typeParameters0);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters1 = new Type[] { typeof(FlagHandBuildPanelRequestModel) };

            /// <inheritdoc />
            public async Task<IApiResponse> FlagHandBuild(FlagHandBuildPanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("FlagHandBuild", ______typeParameters1);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters2 = new Type[] { typeof(FlagHandBuildPanelRequestModel) };

            /// <inheritdoc />
            public async Task<IApiResponse> ResolveHandBuildFlag(FlagHandBuildPanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ResolveHandBuildFlag", ______typeParameters2);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters3 = new Type[] { typeof(AddTimeRequest) };

            /// <inheritdoc />
            public async Task<IApiResponse> AddHandBuildTime(AddTimeRequest data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddHandBuildTime", ______typeParameters3);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters4 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<PanelModel>>> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.GetHandBuilds(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuilds", ______typeParameters4);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<List<SimpleProject>>> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.GetHandBuildProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SimpleProject>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters5 = new Type[] { typeof(CompletePanelRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.CompleteHandBuild(CompletePanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CompleteHandBuild", ______typeParameters5);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters6 = new Type[] { typeof(FlagHandBuildPanelRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.FlagHandBuild(FlagHandBuildPanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("FlagHandBuild", ______typeParameters6);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters7 = new Type[] { typeof(FlagHandBuildPanelRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.ResolveHandBuildFlag(FlagHandBuildPanelRequestModel data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ResolveHandBuildFlag", ______typeParameters7);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters8 = new Type[] { typeof(AddTimeRequest) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IHandBuildHttpApi.AddHandBuildTime(AddTimeRequest data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddHandBuildTime", ______typeParameters8);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::ProductionDashboard.API.HMIRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ProductionDashboardAPIHMIIClosedWallHttpApi : global::ProductionDashboard.API.HMI.IClosedWallHttpApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public ProductionDashboardAPIHMIIClosedWallHttpApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async Task<IApiResponse<List<SimpleProject>>> GetClosedWallProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SimpleProject>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<List<PanelModel>>> GetClosedWallPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallPanels", ______typeParameters);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters0 = new Type[] { typeof(String), typeof(CompleteClosedWallRequest) };

            /// <inheritdoc />
            public async Task<IApiResponse> MarkClosedWallPanelComplete(string panelId, CompleteClosedWallRequest model)
            {
                var ______arguments = new object[] { panelId, model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkClosedWallPanelComplete", ______typeParameters0);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters1 = new Type[] { typeof(String), typeof(AddClosedWallPanelEventRequestModel) };

            /// <inheritdoc />
            public async Task<IApiResponse> AddClosedWallPanelEvent(string panelId, AddClosedWallPanelEventRequestModel model)
            {
                var ______arguments = new object[] { panelId, model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddClosedWallPanelEvent", ______typeParameters1);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters2 = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<List<RoofPanelModel>>> GetRoofPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetRoofPanels", ______typeParameters2);
                try
                {
                    return await ((Task<IApiResponse<List<RoofPanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters3 = new Type[] { typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse<List<FloorPanelModel>>> GetFloorPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFloorPanels", ______typeParameters3);
                try
                {
                    return await ((Task<IApiResponse<List<FloorPanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters4 = new Type[] { typeof(AddTimeRequest) };

            /// <inheritdoc />
            public async Task<IApiResponse> AddClosedWallTime(AddTimeRequest data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddClosedWallTime", ______typeParameters4);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters5 = new Type[] { typeof(UpdateTableLayoutModel) };

            /// <inheritdoc />
            public async Task<IApiResponse<TableLayoutModel>> UpdateTableLayout(UpdateTableLayoutModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateTableLayout", ______typeParameters5);
                try
                {
                    return await ((Task<IApiResponse<TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            public async Task<IApiResponse<TableLayoutModel>> GetTableLayout()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTableLayout", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            public async Task<IApiResponse> ClearTables()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ClearTables", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<List<SimpleProject>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetClosedWallProjects()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallProjects", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<List<SimpleProject>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters6 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<PanelModel>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetClosedWallPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallPanels", ______typeParameters6);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters7 = new Type[] { typeof(String), typeof(CompleteClosedWallRequest) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.MarkClosedWallPanelComplete(string panelId, CompleteClosedWallRequest model)
            {
                var ______arguments = new object[] { panelId, model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkClosedWallPanelComplete", ______typeParameters7);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters8 = new Type[] { typeof(String), typeof(AddClosedWallPanelEventRequestModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.AddClosedWallPanelEvent(string panelId, AddClosedWallPanelEventRequestModel model)
            {
                var ______arguments = new object[] { panelId, model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddClosedWallPanelEvent", ______typeParameters8);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters9 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<RoofPanelModel>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetRoofPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetRoofPanels", ______typeParameters9);
                try
                {
                    return await ((Task<IApiResponse<List<RoofPanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters10 = new Type[] { typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse<List<FloorPanelModel>>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetFloorPanels(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFloorPanels", ______typeParameters10);
                try
                {
                    return await ((Task<IApiResponse<List<FloorPanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters11 = new Type[] { typeof(AddTimeRequest) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.AddClosedWallTime(AddTimeRequest data)
            {
                var ______arguments = new object[] { data };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddClosedWallTime", ______typeParameters11);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters12 = new Type[] { typeof(UpdateTableLayoutModel) };

            /// <inheritdoc />
            async Task<IApiResponse<TableLayoutModel>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.UpdateTableLayout(UpdateTableLayoutModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateTableLayout", ______typeParameters12);
                try
                {
                    return await ((Task<IApiResponse<TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<TableLayoutModel>> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.GetTableLayout()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTableLayout", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IClosedWallHttpApi.ClearTables()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ClearTables", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::ProductionDashboard.API.HMIRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ProductionDashboardAPIHMIIOutfeedHttpApi : global::ProductionDashboard.API.HMI.IOutfeedHttpApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public ProductionDashboardAPIHMIIOutfeedHttpApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async Task<IApiResponse<OutfeedStatusModel>> GetOutfeedStatus()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedStatus", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<OutfeedStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(OutfeedSignoffModel) };

            /// <inheritdoc />
            public async Task<IApiResponse> SignOffOnOutfeedPanel(OutfeedSignoffModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOnOutfeedPanel", ______typeParameters);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters0 = new Type[] { typeof(HistoricPanelTimePeriod) };

            /// <inheritdoc />
            public async Task<IApiResponse<List<PanelModel>>> GetHistoricPanels(HistoricPanelTimePeriod period)
            {
                var ______arguments = new object[] { period };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHistoricPanels", ______typeParameters0);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters1 = new Type[] { typeof(String), typeof(String) };

            /// <inheritdoc />
            public async Task<HttpResponseMessage> GetBundleLayout(string projectId, string bundleId)
            {
                var ______arguments = new object[] { projectId, bundleId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBundleLayout", ______typeParameters1);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters2 = new Type[] { typeof(String), typeof(String), typeof(String) };

            /// <inheritdoc />
            public async Task<IApiResponse> SignOffOnBundle(string projectId, string bundleId, string userId)
            {
                var ______arguments = new object[] { projectId, bundleId, userId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOnBundle", ______typeParameters2);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<IApiResponse<OutfeedStatusModel>> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.GetOutfeedStatus()
            {

                var ______arguments = Array.Empty<object>();
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedStatus", Array.Empty<Type>());
                try
                {
                    return await ((Task<IApiResponse<OutfeedStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters3 = new Type[] { typeof(OutfeedSignoffModel) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.SignOffOnOutfeedPanel(OutfeedSignoffModel model)
            {
                var ______arguments = new object[] { model };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOnOutfeedPanel", ______typeParameters3);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters4 = new Type[] { typeof(HistoricPanelTimePeriod) };

            /// <inheritdoc />
            async Task<IApiResponse<List<PanelModel>>> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.GetHistoricPanels(HistoricPanelTimePeriod period)
            {
                var ______arguments = new object[] { period };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHistoricPanels", ______typeParameters4);
                try
                {
                    return await ((Task<IApiResponse<List<PanelModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters5 = new Type[] { typeof(String), typeof(String) };

            /// <inheritdoc />
            async Task<HttpResponseMessage> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.GetBundleLayout(string projectId, string bundleId)
            {
                var ______arguments = new object[] { projectId, bundleId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBundleLayout", ______typeParameters5);
                try
                {
                    return await ((Task<HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            static readonly Type[] ______typeParameters6 = new Type[] { typeof(String), typeof(String), typeof(String) };

            /// <inheritdoc />
            async Task<IApiResponse> global::ProductionDashboard.API.HMI.IOutfeedHttpApi.SignOffOnBundle(string projectId, string bundleId, string userId)
            {
                var ______arguments = new object[] { projectId, bundleId, userId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOnBundle", ______typeParameters6);
                try
                {
                    return await ((Task<IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
