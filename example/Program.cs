/*
 * Fills a model tag, a mesh tag and a mesh part tag with sample values through their setters and
 * fields. It then reads the values back and writes them to the console.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

/// <summary>
/// Builds the tags a model loader hangs on a model, a mesh and a mesh part, and prints what they hold.
/// </summary>
public static class Program
{
    public static void Main()
    {
        ModelTag model = new ModelTag();
        model.SetVertices(new List<Vector3> { new Vector3(0, 0, 0), new Vector3(1, 2, 3), new Vector3(-1, 0, 2) });
        model.SetNonMappedSpecular(0.25f);
        model.SetSpecularPower(32.0f);
        model.SetLights(new List<ESPLight> { new ESPLight(new Vector3(0, 5, 0)), new ESPLight(new Vector3(2, 5, 2), new Vector3(0, -1, 0)) });

        MeshTag mesh = new MeshTag();
        // These bounds are the per-axis minimum and maximum of the three vertices above: x runs
        // from -1 to 1, y from 0 to 2 and z from 0 to 3.
        mesh.SetMinMaxBounds(new Vector3(-1, 0, 0), new Vector3(1, 2, 3));

        MeshPartTag part = new MeshPartTag();
        // Only the rendering type is changed from its Opaque default, so the effect type printed
        // below is still its default.
        part.m_RenderingType = MeshPartTag.RenderingType.Transparent;

        Console.WriteLine("Vertices: " + string.Join(" ", model.GetVertices()));
        Console.WriteLine("Bounding box: " + mesh.m_BoundingBox);
        Console.WriteLine("Specular: " + model.GetNonMappedSpecular() + ", power " + model.GetSpecularPower());
        Console.WriteLine("Lights: " + model.GetLights().Count);
        Console.WriteLine("Mesh part: " + part.m_RenderingType + ", " + part.m_EffectType);
    }
}
