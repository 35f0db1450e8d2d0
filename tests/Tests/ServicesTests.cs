/*
 * Tests the service set: LoadServices keeps only network plug-ins from a folder and replaces the
 * set on each call, and Add and Remove raise Added and Removed carrying the plug-in's name as JID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetworkSample;
using Xunit;

namespace Tests
{
    public class ServicesTests
    {
        [Fact]
        public void LoadServicesKeepsOnlyNetworkPluginsAndReplacesTheSet()
        {
            Services.Services services = new Services.Services();
            services.LoadServices(AppDomain.CurrentDomain.BaseDirectory);
            // A second load still leaves one service, so the set is replaced rather than appended
            // to.
            services.LoadServices(AppDomain.CurrentDomain.BaseDirectory);

            Assert.Equal(1, services.Count);
            Assert.IsType<SampleNetwork>(services[0]);
        }

        [Fact]
        public void AddAndRemoveRaiseEventsAndForeachRepeats()
        {
            Services.Services services = new Services.Services();
            List<string> added = new List<string>();
            List<string> removed = new List<string>();
            services.Added += (sender, e) => added.Add(e.JID);
            services.Removed += (sender, e) => removed.Add(e.JID);
            SampleNetwork first = new SampleNetwork();
            SampleNetwork second = new SampleNetwork();

            services.Add(first);
            // Adding the same instance again is ignored: three Adds give Count 2 and two Added
            // events, with equal names because both instances share one Name.
            services.Add(first);
            services.Add(second);
            Assert.Equal(2, services.Count);
            Assert.Equal(new[] { "Sample network", "Sample network" }, added);
            Assert.Equal(new object[] { first, second }, services.Cast<object>());
            // A second enumeration must give the same order, so each foreach has to start from the
            // beginning.
            Assert.Equal(new object[] { first, second }, services.Cast<object>());

            services.Remove(first);
            Assert.Equal(new[] { "Sample network" }, removed);
            Assert.Equal(new object[] { second }, services.Cast<object>());
        }
    }
}
