/*
 * Unit tests for the tag types. A new mesh has no bounds until SetMinMaxBounds is called, and a
 * new mesh part starts opaque with diffuse colour and textures. SetVertices keeps its own copy of
 * the list, SetLights keeps the caller's list, and a copied Order reaches the same entry.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Xunit;

public class TagTests
{
    [Fact]
    public void MeshBoundsAreUnsetUntilSetAndFollowTheLastCall()
    {
        MeshTag mesh = new MeshTag();
        Assert.False(mesh.m_FoundMinMax);

        mesh.SetMinMaxBounds(Vector3.Zero, Vector3.One);
        // The second call replaces the first, so the expected box runs from (-2,-1,0) to (4,5,6),
        // not from zero to one.
        mesh.SetMinMaxBounds(new Vector3(-2, -1, 0), new Vector3(4, 5, 6));

        Assert.True(mesh.m_FoundMinMax);
        Assert.Equal(new BoundingBox(new Vector3(-2, -1, 0), new Vector3(4, 5, 6)), mesh.m_BoundingBox);
    }

    [Fact]
    public void NewMeshPartDrawsOpaqueWithDiffuseColourAndTextures()
    {
        MeshPartTag part = new MeshPartTag();

        Assert.Equal(MeshPartTag.RenderingType.Opaque, part.m_RenderingType);
        Assert.Equal(CommonEffect.StaticModelDiffuseColour, part.m_EffectType);
        Assert.True(part.m_HasTextures);
        Assert.False(part.m_HairHack);
    }

    [Fact]
    public void SetVerticesKeepsACopyOfTheCallersList()
    {
        ModelTag model = new ModelTag();
        Assert.Null(model.GetVertices());

        List<Vector3> vertices = new List<Vector3> { Vector3.One };
        model.SetVertices(vertices);
        // The caller's list is changed and grown after the call, so the stored vertices must still
        // be the single Vector3.One.
        vertices[0] = Vector3.Zero;
        vertices.Add(Vector3.UnitX);

        Assert.Equal(new[] { Vector3.One }, model.GetVertices());
    }

    [Fact]
    public void SetLightsKeepsTheCallersList()
    {
        ModelTag model = new ModelTag();
        List<ESPLight> lights = new List<ESPLight>();
        model.SetLights(lights);

        ESPLight light = new ESPLight(Vector3.One, Vector3.UnitY);
        // The light is added after SetLights, so it shows up only if the tag holds the same list
        // object.
        lights.Add(light);

        Assert.Same(light, Assert.Single(model.GetLights()));
    }

    [Fact]
    public void CopiesOfAnOrderShareItsEntries()
    {
        InstanceCache entry = new InstanceCache();
        Order order = new Order { m_OrderType = new[] { entry } };

        Order copy = order;

        Assert.Same(entry, copy.m_OrderType[0]);
    }
}
