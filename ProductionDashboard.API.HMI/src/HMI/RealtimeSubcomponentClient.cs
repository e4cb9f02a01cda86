/*
 * Wraps a SignalR hub connection that reconnects automatically. The connection's close and
 * reconnect notifications, and two hub messages, are raised as this object's events.
 */
using Microsoft.AspNetCore.SignalR.Client;

namespace ProductionDashboard.API.HMI {
	public class RealtimeSubcomponentClient : IAsyncDisposable {
		readonly HubConnection _connection;

		public RealtimeSubcomponentClient(string hubUrl) {
			_connection = new HubConnectionBuilder().WithUrl(hubUrl).WithAutomaticReconnect().Build();

			// When nothing is subscribed, a completed Task is returned, so SignalR always gets a
			// Task to await. If several handlers are subscribed, only the task of the last one is
			// returned.
			_connection.Closed += (e) => Disconnected?.Invoke(e) ?? Task.CompletedTask;
			_connection.Reconnecting += (e) => Reconnecting?.Invoke(e) ?? Task.CompletedTask;
			_connection.Reconnected += (id) => Reconnected?.Invoke(id) ?? Task.CompletedTask;

			// The event delegates are read when a message arrives, so handlers added after
			// construction still receive it. The string payload is passed on as is, with this
			// client as sender.
			_connection.On<string>("subcomponent-completed", (s) => SubcomponentCompleted?.Invoke(this, s));
			_connection.On<string>("subcomponent-incompleted", (s) => SubcomponentIncompleted?.Invoke(this, s));
		}

		/// <summary>
		/// Nothing is received until this runs.
		/// </summary>
		public async Task Connect() {
			await _connection.StartAsync();
		}

		public async ValueTask DisposeAsync() {
			await _connection.DisposeAsync();
		}

		public event Func<Exception?, Task>? Disconnected;

		public event Func<string?, Task>? Reconnected;

		public event Func<Exception?, Task>? Reconnecting;

		public event EventHandler<string>? SubcomponentCompleted;

		public event EventHandler<string>? SubcomponentIncompleted;
	}
}
