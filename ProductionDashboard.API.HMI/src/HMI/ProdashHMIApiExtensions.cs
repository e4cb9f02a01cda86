/*
 * Registers IHmiHttpApi as a typed Refit HTTP client. Its base address is the given address, and
 * UrlParameterFormatter formats its path and query values.
 */
using Microsoft.Extensions.DependencyInjection;
using Refit;
using System;
using System.Net.Http;

namespace ProductionDashboard.API.HMI
{
	public static class ProdashHMIApiExtensions
	{
		public static IHttpClientBuilder AddProdashAPI(this IServiceCollection services, string apiAddressPoint = "https://hmi.dashboard.example/api")
		{
			RefitSettings rs = new()
			{
				UrlParameterFormatter = new UrlParameterFormatter(),
			};
			return services.AddRefitClient<IHmiHttpApi>(rs).ConfigureHttpClient(c => { c.BaseAddress = new Uri(apiAddressPoint); });
		}

		/// <summary>
		/// T must be registered in the container before AddHttpMessageHandler&lt;T&gt; can resolve
		/// it for each client. It is registered as transient, so every client gets its own handler
		/// instance.
		/// </summary>
		public static IHttpClientBuilder AddProdashAPI<T>(this IServiceCollection services, string apiAddressPoint = "https://hmi.dashboard.example/api") where T : DelegatingHandler
		{
			services.AddTransient<T>();
			return services.AddProdashAPI(apiAddressPoint).AddHttpMessageHandler<T>();
		}
	}
}
