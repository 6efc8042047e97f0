/*
 * Plain data holders carried alongside models for rendering: per-mesh bounds, per-mesh-part render
 * mode and effect choice, and per-model vertices, specular settings and lights. MeshTag starts
 * with zero bounds and m_FoundMinMax false until SetMinMaxBounds stores both corners and rebuilds
 * the box from them. ModelTag starts from its specular defaults and an empty light list, and its
 * setters replace values outright. SetLights keeps the caller's list rather than a copy, so later
 * edits to that list show through GetLights.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

    public class MeshTag
    {
        public Vector3 m_MinBound;
        public Vector3 m_MaxBound;
        /// <summary>
        /// Stays false until SetMinMaxBounds runs, which lets callers tell the zero default bounds
        /// apart from real measured bounds.
        /// </summary>
        public bool m_FoundMinMax;
        public BoundingBox m_BoundingBox;

        public MeshTag()
        {
            m_MinBound = Vector3.Zero;
            m_MaxBound = Vector3.Zero;
            m_FoundMinMax = false;
            m_BoundingBox = new BoundingBox();
        }
        public void SetMinMaxBounds(Vector3 min, Vector3 max)
        {
            m_FoundMinMax = true;
            m_MinBound = min;
            m_MaxBound = max;

            // The box is rebuilt from the stored corners so it always matches m_MinBound and
            // m_MaxBound; the corners are used as given, so min should be the smaller value on
            // each axis.
            m_BoundingBox = new BoundingBox(m_MinBound, m_MaxBound);
        }
    }

    public class MeshPartTag
    {
        public enum RenderingType : int
        {
		    Opaque = 0,
		    Transparent
	    }

        public RenderingType m_RenderingType { get; set; }
        public CommonEffect m_EffectType { get; set; }
        public bool m_HasTextures{ get; set; }
        public bool m_HairHack{ get; set; }

        public MeshPartTag()
        {
            // Each new part starts opaque, uses the diffuse-colour effect and expects textures
            // until its setters change these.
            m_RenderingType = RenderingType.Opaque;
            m_EffectType = CommonEffect.StaticModelDiffuseColour;
            m_HasTextures = true;
            m_HairHack = false;
        }

    }

public class ModelTag
    {
        public const float DEFAULT_NON_MAPPED_SPECULAR = 0.5f;    // Default for lipstick.
        public const float DEFAULT_SPECULAR_POWER = 16.0f;
        public const int	NUM_MORPH_CHANNELS = 3;

        /// <summary>
        /// Null until SetVertices is called, so GetVertices returns null on a fresh tag.
        /// </summary>
        public Vector3[] m_Vertices;
        public bool m_CheckMeshVisibility;
        public float m_NonMappedSpecular;
        public float m_SpecularPower;
        public List<ESPLight> m_Lights;

        public ModelTag()
        {
            m_Vertices = null;

            m_CheckMeshVisibility = false;

            m_NonMappedSpecular = DEFAULT_NON_MAPPED_SPECULAR;
            m_SpecularPower		= DEFAULT_SPECULAR_POWER;

            m_Lights = new List<ESPLight>();
        }

        public void SetVertices(List<Vector3> vertices)
        {
            // ToArray copies into a new array, so later edits to the caller's list do not change
            // the stored vertices; a null list throws here.
            m_Vertices = vertices.ToArray();
        }

        public Vector3[] GetVertices()
        {
            return m_Vertices;
        }

        public void SetCheckMeshVisibility(bool check)
        {
            m_CheckMeshVisibility = check;
        }

        public bool GetCheckMeshVisibility()
        {
            return m_CheckMeshVisibility;
        }

        public void SetNonMappedSpecular(float specular)
        {
            m_NonMappedSpecular = specular;
        }

        public float GetNonMappedSpecular()
        {
            return m_NonMappedSpecular;
        }

        public void SetSpecularPower(float power)
        {
            m_SpecularPower = power;
        }

        public float GetSpecularPower()
        {
            return m_SpecularPower;
        }

        public void SetLights(List<ESPLight> light_list)
        {
            // Stores the reference itself, so the tag and the caller share one list.
            m_Lights = light_list;
        }

        public List<ESPLight> GetLights()
        {
            return m_Lights;
        }
    }
    
    public class ESPLight
    {
        // Default to NoLight, but should assign a valid type when belonging to a node.
        LightType m_LightType;
        Vector3 m_Position;
        Vector3 m_Direction;
        Vector3 m_Colour;

        public ESPLight()
        {
            // A light built this way has type None and white colour (Vector3.One) until it is
            // given a real type.
            m_LightType = LightType.None;
            m_Position = Vector3.Zero;
            m_Direction = Vector3.Zero;
            m_Colour = Vector3.One;
        }

        public ESPLight(Vector3 position)
        {
            m_LightType = LightType.PointLight;
            m_Position = position;
            m_Direction = Vector3.Zero;
            m_Colour = Vector3.One;
        }
        public ESPLight(Vector3 position, Vector3 direction)
        {
            m_LightType = LightType.PointLight;
            m_Position = position;
            // Normalize divides by the length, so a zero direction vector gives NaN components
            // here.
            m_Direction = Vector3.Normalize(direction);
            m_Colour = Vector3.One;
        }
    }
    
    public enum CommonEffect : int
    {
        StaticModel,
        StaticModelDiffuseColour,
        StaticModelColour,              // For selection green highlight, for now.
        StaticModelNormalSpec,          // Normal map and specular map requiring two textures.
        StaticModelInstanced,
        SkinnedModel,
        SkinnedModelNormalSpec,
        SkinnedModelMorph
    }
    
    enum LightType : int
    {
        None,
        PointLight,
        SpotLight
    }
