using NetworkLayout;
using System;
using Utility.EventArgs;

namespace CommLayerInterface
{
    public interface IGrouping
    {
        event EventHandler<ResultEventArgs> GroupsQueried;
        event EventHandler<ResultEventArgs> DeviceAddedToGroup;
        event EventHandler<ResultEventArgs> DeviceRemovedFromGroup;
        event EventHandler<ResultEventArgs> GroupRemoved;

        /// <summary>
        /// Check QueryGroupsAllowed for the node before QueryGroups. QueryGroups also raises
        /// GroupsQueried, so callers must handle both the bool and the event.
        /// </summary>
        bool QueryGroupsAllowed(NetworkNode node);
        bool QueryGroups(NetworkNode node);

        bool AddToNewGroup(NetworkNode network, NetworkNode node, GroupType type);

        bool AddToGroup(NetworkNode node, NetworkNode group);

        bool RemoveFromGroup(NetworkNode node, NetworkNode group);

        /// <summary>
        /// The origin group is passed in explicitly, so the caller must know the node's current
        /// group.
        /// </summary>
        bool MoveToGroup(NetworkNode node, NetworkNode originGroup, NetworkNode destinationGroup);

        /// <summary>
        /// Removes group from network. This only works if all of the devices in the given group are removed from the group. Fails otherwise
        /// </summary>
        /// <param name="network">Network of the group</param>
        /// <param name="group">Group to remove from the network</param>
        /// <returns>returns if the group could be removed</returns>
        bool RemoveGroup(NetworkNode network, NetworkNode group);

        /// <summary>
        /// Returns void, unlike the other group operations, so failure cannot be seen from a return
        /// value.
        /// </summary>
        void ClearGroups(NetworkNode network);
    }
}
